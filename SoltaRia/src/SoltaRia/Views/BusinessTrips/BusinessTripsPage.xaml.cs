/*
 * Page code-behind deriving from BasePage; its constructor only loads the XAML-defined markup.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.BusinessTrips
{
    public partial class BusinessTripsPage : BasePage
    {
        public BusinessTripsPage()
        {
            InitializeComponent();
        }
    }
}
