using System;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Date ranges of a vacations plan sent for approval: added, deleted and already approved.
    /// </summary>
    public class VacationsPlanModel
    {
        public IEnumerable<(DateTime startDate, DateTime endDate)> AddedDatesRanges { get; set; }

        public IEnumerable<(DateTime startDate, DateTime endDate)> DeletedDatesRanges { get; set; }

        public IEnumerable<(DateTime startDate, DateTime endDate)> ApprovedDatesRanges { get; set; }
    }
}
