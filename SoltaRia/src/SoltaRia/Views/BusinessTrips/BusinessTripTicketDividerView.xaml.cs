/*
 * Code-behind for a StackLayout whose children come from its compiled XAML; it adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.BusinessTrips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripTicketDividerView : StackLayout
    {
        public BusinessTripTicketDividerView()
        {
            // Builds the XAML-declared children, so it must run before they are used.
            InitializeComponent();
        }
    }
}
