/*
 * Picks one of three assignable templates for a list item by testing its view model type;
 * unassigned templates yield null.
 */
using SoltaRia.ViewModels.BusinessTrips;
using Xamarin.Forms;

namespace SoltaRia.Views.BusinessTrips
{
    public class BusinessTripRowItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RowItemTemplate { get; set; }
        public DataTemplate LinkItemTemplate { get; set; }
        public DataTemplate IconItemTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Checks run in order and the first matching type wins.
            if (item is BusinessTripLinkItemViewModel) return LinkItemTemplate;
            if (item is BusinessTripRowItemViewModel) return RowItemTemplate;
            if (item is BusinessTripIconItemViewModel) return IconItemTemplate;

            // Any other item, null included, throws.
            throw new System.NotSupportedException();
        }
    }
}
