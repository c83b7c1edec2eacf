using SoltaRia.EventArgsConfig;
using SoltaRia.Infrastructure;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.BusinessTrips;
using Xamarin.Forms;

namespace SoltaRia.Views.BusinessTrips
{
    public partial class BusinessTripDetailsPage : BasePage
    {
        public BusinessTripDetailsPage()
        {
            // Must run first: headerLabel and LinkCollection stay null until the XAML tree is
            // built.
            InitializeComponent();
        }
    }
}
