using System;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Filters of the single incident list: checked titles per list, region and date periods.
    /// </summary>
    public class RemedyTbSingleIncidentFilters
    {
        public IEnumerable<string> Statuses { get; set; }

        public IEnumerable<string> Priorities { get; set; }

        public IEnumerable<string> ClientType { get; set; }

        public string Region { get; set; }

        public DateTime? FromEventDate { get; set; }

        public DateTime? ToEventDate { get; set; }

        public DateTime? FromDeadline { get; set; }

        public DateTime? ToDeadline { get; set; }
    }
}
