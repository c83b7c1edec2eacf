/*
 * Immutable pair that ties a calendar day to its absence's Guid and VacationType.
 */
using System;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models
{
    public class DayVacationModel
    {
        public Guid VacationGuid { get; }
        public VacationType VacationType { get; }

        public DayVacationModel(Guid vacationGuid, VacationType vacationType)
        {
            VacationGuid = vacationGuid;
            VacationType = vacationType;
        }
    }
}
