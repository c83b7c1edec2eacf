using System;
using DataModel.Compliance;

namespace DataModel.DataModels.Compliance
{
    /// <summary>
    /// Compliance event summary; EndDate is null when the event has no end.
    /// Compliance event. EndDate is nullable, so an event can have a start with no end.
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
