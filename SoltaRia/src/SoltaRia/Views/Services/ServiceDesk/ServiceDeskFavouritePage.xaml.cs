/*
 * Xamarin.Forms page with a XAML-compiled layout, built on BasePage.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskFavouritePage : BasePage
    {
        public ServiceDeskFavouritePage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
