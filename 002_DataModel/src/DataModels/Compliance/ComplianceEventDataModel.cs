using System;
using DataModel.Compliance;

namespace DataModel.DataModels.Compliance
{
    /// <summary>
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
        public string Companies { get; set; }
    }
}
