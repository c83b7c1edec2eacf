/*
 * Chooses the Xamarin.Forms data template for each route item by its route type: fixed routes get
 * FixedRouteTemplate and estimated ones get EstimatedRouteTemplate. A null or unlisted route type
 * throws, and so does an item of any other class.
 */
using System;
using DataModel.Responses.Transfer;
using SoltaRia.ViewModels.Services.Transfer.Items;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Transfer
{
    public class TransferEstimatedRouteTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// If a template property is left unset, the selector returns null for that route type.
        /// </summary>
        public DataTemplate FixedRouteTemplate { get; set; }
        public DataTemplate EstimatedRouteTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is TransferEstimatedRouteViewModel route)
            {
                return (route.RouteType ?? throw new NotImplementedException()) switch
                {
                    TransferVendorRouteType.Fixed => FixedRouteTemplate,
                    TransferVendorRouteType.Estimated => EstimatedRouteTemplate,

                    _ => throw new NotImplementedException()
                };
            }

            throw new NotSupportedException();
        }
    }
}
