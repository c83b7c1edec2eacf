/*
 * Xamarin.Forms page deriving from BasePage whose code-behind only loads its XAML layout.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR.Covid
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CovidAvailableRegistrationsPage : BasePage
    {
        public CovidAvailableRegistrationsPage()
        {
            // Builds the controls declared in the page's XAML; without it the page stays empty.
            InitializeComponent();
        }
    }
}
