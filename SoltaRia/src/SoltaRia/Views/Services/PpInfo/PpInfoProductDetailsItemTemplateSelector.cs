/*
 * Chooses a list item template from a product attribute's group type. User-info attributes get
 * UserItemTemplate and text-info attributes get TextItemTemplate, both set through properties; any
 * other item or group type throws NotSupportedException.
 */
using SoltaRia.ViewModels.Services.PpInfo;
using System;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.PpInfo
{
    public class PpInfoProductDetailsItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TextItemTemplate { get; set; }
        public DataTemplate UserItemTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var itemViewModel = item as PpInfoProductAttributeItemViewModel;
            // Tests item rather than the cast result, so a null item or another type throws here
            // before Attribute is read.
            if (!(item is PpInfoProductAttributeItemViewModel))
            {
                throw new NotSupportedException();
            }

            switch (itemViewModel.Attribute.GroupType)
            {
                case DataModel.Responses.PpInfo.PpInfoProductAttributeGroupType.UserInfo:
                    return UserItemTemplate;
                case DataModel.Responses.PpInfo.PpInfoProductAttributeGroupType.TextInfo:
                    return TextItemTemplate;
                // Group types other than these two have no template.
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
