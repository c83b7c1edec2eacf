using System;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Filters of the mass incident list: checked titles per list, region and date periods.
    /// </summary>
    public class RemedyTbMassIncidentFilters
    {
        public IEnumerable<string> Statuses { get; set; }

        public IEnumerable<string> Categories { get; set; }

        public IEnumerable<string> ServiceImpactList { get; set; }

        public IEnumerable<string> NetworkSegments { get; set; }

        public string Region { get; set; }

        public DateTime? FromEventDate { get; set; }

        public DateTime? ToEventDate { get; set; }

        public DateTime? FromDeadline { get; set; }

        public DateTime? ToDeadline { get; set; }
    }
}
