/*
 * Code-behind for a page whose paired XAML markup is compiled at build time and loaded in the
 * constructor.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmployeeCollectionEditPage : BasePage
    {
        public EmployeeCollectionEditPage()
        {
            // Builds the controls declared in the XAML; named elements from the markup are null
            // until this runs.
            InitializeComponent();
        }
    }
}
