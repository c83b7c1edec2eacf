using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels;
using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.BusinessTrips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripDetailsPage
    {
        public BusinessTripDetailsPage()
        {
            // Builds the compiled XAML; its bindings expect a BusinessTripDetailsViewModel as
            // BindingContext, which this constructor never sets.
            InitializeComponent();
        }
    }
}
