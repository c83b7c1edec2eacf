using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking {
    [XamlFilePath("Views/Services/Coworking/CoworkingReservationPage.xaml")]
    public partial class CoworkingReservationPage : BasePage {
        public CoworkingReservationPage() {
            // Builds the XAML-declared layout; named elements stay null until this runs.
            InitializeComponent ();
        }
    }
}
