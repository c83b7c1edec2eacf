/*
 * Code-behind for a BasePage page whose layout comes entirely from its build-compiled XAML.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskServicePage : BasePage
    {
        public ServiceDeskServicePage()
        {
            // Builds the XAML controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
