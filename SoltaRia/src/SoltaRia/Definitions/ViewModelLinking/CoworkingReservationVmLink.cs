/*
 * Carries one coworking reservation, read-only after construction; a null reservation throws
 * ArgumentNullException.
 */
using System;

using DataModel.Coworking;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CoworkingReservationVmLink
    {
        public CoworkingReservationVmLink(CoworkingReservation reservation)
        {
            Reservation = reservation ?? throw new ArgumentNullException(nameof(reservation));
        }

        public CoworkingReservation Reservation { get; }
    }
}
