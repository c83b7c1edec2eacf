using DataModel.Responses.Reports;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// A report with the local "seen" flag.
    /// </summary>
    public class ExtendedReportItem : ReportItem
    {
        public bool IsSeen { get; set; }
    }
}
