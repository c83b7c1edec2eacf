/*
 * Code-behind for a build-time compiled XAML page deriving from BasePage, whose constructor only
 * loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.BusinessTrips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripsFiltersPage : BasePage
    {
        public BusinessTripsFiltersPage()
        {
            // Builds the controls declared in the page's XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
