using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.BusinessTrips;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.BusinessTrips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripDetailsPage : BasePage
    {
        /// <summary>
        /// Code-behind only builds the XAML tree; page behavior comes from BasePage and its
        /// bindings.
        /// </summary>
        public BusinessTripDetailsPage()
        {
            // Must run first so named XAML elements exist before any member uses them.
            InitializeComponent();
        }
    }
}
