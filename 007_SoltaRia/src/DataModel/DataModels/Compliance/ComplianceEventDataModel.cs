using DataModel.Compliance;
using System;

namespace DataModel.DataModels.Compliance
{
    /// <summary>
    /// Compliance event summary; EndDate is null when the event has no end.
    /// </summary>
    public class ComplianceEventDataModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public ComplianceEventType Type { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Url { get; set; }

        /// <summary>
        /// Companies are held as one string, not a list.
        /// </summary>
        public string Companies { get; set; }
    }
}
