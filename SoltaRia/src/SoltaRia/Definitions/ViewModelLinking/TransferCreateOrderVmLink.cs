/*
 * Extends the order link with the action to perform on the order. The base constructor still
 * rejects a null order.
 */
using DataModel.Enums.Transfer;
using DataModel.Responses.Transfer;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class TransferCreateOrderVmLink : TransferOrderVmLink
    {
        public TransferCreateOrderVmLink(TransferOrder order, TransferOrderAction action) : base(order)
        {
            Action = action;
        }

        public TransferOrderAction Action { get; }
    }
}
