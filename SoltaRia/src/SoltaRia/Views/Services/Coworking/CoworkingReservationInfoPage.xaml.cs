/*
 * Code-behind for a Xamarin.Forms page derived from BasePage, whose XAML is compiled at build
 * time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingReservationInfoPage : BasePage
    {
        public CoworkingReservationInfoPage()
        {
            // Builds the controls declared in the page's XAML, so code using them must run after
            // this call.
            InitializeComponent();
        }
    }
}
