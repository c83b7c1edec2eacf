using System.Collections.Generic;

namespace DataModel.Responses.Reports
{
    /// <summary>
    /// The user's own reports with subordinates' reports grouped per person.
    /// </summary>
    public class ReportListResponse
    {
        public List<ReportItem> MyReports { get; set; }
        public List<SubordinateReportItem> SubordinatesReports { get; set; }
    }
}
