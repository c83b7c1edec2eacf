/*
 * Carries one BlinkOrder, set by the constructor and read-only; null is not rejected.
 */
using DataModel.Responses.Blink;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class BusinessTripDetailsVmLink
    {
        public BusinessTripDetailsVmLink(BlinkOrder order)
        {
            Order = order;
        }

        public BlinkOrder Order { get; }
    }
}
