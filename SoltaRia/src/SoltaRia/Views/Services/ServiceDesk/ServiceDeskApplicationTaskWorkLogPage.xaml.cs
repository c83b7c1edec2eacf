/*
 * Code-behind for a Xamarin.Forms page built on BasePage, whose markup is compiled ahead of time.
 */
namespace SoltaRia.Views.Services.ServiceDesk
{
    using SoltaRia.ViewControls.Base;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskApplicationTaskWorkLogPage : BasePage
    {
        public ServiceDeskApplicationTaskWorkLogPage()
        {
            // Builds the controls declared in the XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
