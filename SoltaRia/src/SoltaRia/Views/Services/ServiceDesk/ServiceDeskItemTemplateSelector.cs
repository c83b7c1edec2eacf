/*
 * Picks a Xamarin.Forms data template for each service desk list item by testing the item's
 * runtime view model type, returning one of four templates set through its properties.
 */
using Xamarin.Forms;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public class ServiceDeskItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SectionTemplate { get; set; }

        public DataTemplate PopularTemplate { get; set; }

        public DataTemplate SearchItemTemplate { get; set; }

        public DataTemplate TitleTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Tests run in this order, so an item matching several types gets the first match's
            // template.
            if (item is ServiceDeskPopularServiceItemViewModel)
                return PopularTemplate;

            if (item is ServiceDeskSectionItemViewModel)
                return SectionTemplate;

            if (item is ServiceDeskEntitySearchItemViewModel)
                return SearchItemTemplate;

            if (item is TitleDescriptionItemViewModel)
                return TitleTemplate;

            // Any other item type, including null, throws NotSupportedException.
            throw new System.NotSupportedException();
        }
    }
}
