using System.Collections.Generic;
using DataModel.Directory2;

namespace DataModel.Responses.Reports
{
    /// <summary>
    /// Reports of one subordinate.
    /// One subordinate together with the list of that subordinate's reports.
    /// </summary>
    public class SubordinateReportItem
    {
        /// <summary>
        /// Подчиненный
        /// </summary>
        public BaseUserModel Subordinate { get; set; }

        /// <summary>
        /// Список отчетов этого подчиненного
        /// </summary>
        public List<ReportItem> Reports { get; set; }
    }
}
