using System.Collections.Generic;
using DataModel.Directory2;

namespace DataModel.Responses.Reports
{
    /// <summary>
    /// The user's own reports with subordinates' reports grouped per person.
    /// Список отчетов
    /// </summary>
    public class ReportListResponse
    {
        /// <summary>
        /// Список моих отчетов
        /// </summary>
        public List<ReportItem> MyReports { get; set; }

        /// <summary>
        /// Список отчетов подчиненных
        /// </summary>
        public List<SubordinateReportItem> SubordinatesReports { get; set; }
    }
}
