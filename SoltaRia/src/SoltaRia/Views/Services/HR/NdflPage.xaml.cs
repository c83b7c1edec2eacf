/*
 * A Xamarin.Forms page built on BasePage, its content defined in compiled XAML.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NdflPage : BasePage
    {
        public NdflPage()
        {
            // Builds the XAML-declared content, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
