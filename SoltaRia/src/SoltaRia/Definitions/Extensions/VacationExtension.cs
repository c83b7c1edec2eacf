/*
 * Maps a vacation's type code, a single letter or "Weekend", to the VacationType enum.
 */
using DataModel.Directory;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Extensions
{
    public static class VacationExtension
    {
        /// <summary>
        /// Matching is exact and case-sensitive, and a null vacation, a null code or an unknown
        /// code gives VacationType.None.
        /// </summary>
        public static VacationType GetVacationType(this Vacation vacation)
            => vacation?.Type_ID switch
            {
                "K" => VacationType.BusinessTrip,
                "C" => VacationType.Decree,
                "O" => VacationType.Vacation,
                "V" => VacationType.Planned,
                "Weekend" => VacationType.Weekend,
                _ => VacationType.None
            };
    }
}
