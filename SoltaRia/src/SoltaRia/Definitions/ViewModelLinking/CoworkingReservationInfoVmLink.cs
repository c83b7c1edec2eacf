/*
 * Carries one CoworkingReservationInfo passed to the constructor, read-only afterward; null is not
 * rejected.
 */
using DataModel.Coworking;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CoworkingReservationInfoVmLink
    {
        public CoworkingReservationInfoVmLink(CoworkingReservationInfo info)
        {
            Info = info;
        }

        public CoworkingReservationInfo Info { get; }
    }
}
