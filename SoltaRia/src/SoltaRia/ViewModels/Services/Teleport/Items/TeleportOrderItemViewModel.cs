/*
 * Copies one order response into read-only strings for a list row. Values are read once in the
 * constructor, so later changes to the response do not reach the row.
 */
using DataModel.Responses.Teleport;

namespace SoltaRia.ViewModels.Services.Teleport.Items
{
    public class TeleportOrderItemViewModel : BaseViewModel
    {
        /// <summary>
        /// A null source fails on the first property read.
        /// </summary>
        public TeleportOrderItemViewModel(TeleportOrderResponse source)
        {
            Id = source.Id;
            Number = source.Number;
            OrderStatus = source.OrderStatus;
            StartAddress = source.StartAddress;
            FinishAddress = source.FinishAddress;
        }

        public string Id { get; }
        public string Number { get; }
        public string OrderStatus { get; }
        public string StartAddress { get; }
        public string FinishAddress { get; }
    }
}
