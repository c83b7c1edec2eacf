/*
 * Carries a transfer order. The constructor throws ArgumentNullException on null, so Order is
 * never null.
 */
using System;
using DataModel.Responses.Transfer;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class TransferOrderVmLink
    {
        public TransferOrderVmLink(TransferOrder order)
        {
            Order = order ?? throw new ArgumentNullException(nameof(order));
        }

        public TransferOrder Order { get; }
    }
}
