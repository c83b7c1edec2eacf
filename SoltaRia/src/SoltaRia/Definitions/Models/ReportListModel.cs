using System.Collections.Generic;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// The user's own reports and the reports of each subordinate, with the local "seen" flags.
    /// </summary>
    public class ReportListModel
    {
        public List<ExtendedReportItem> MyReports { get; set; }

        public List<SubordinateReportItemModel> SubordinatesReports { get; set; }
    }
}
