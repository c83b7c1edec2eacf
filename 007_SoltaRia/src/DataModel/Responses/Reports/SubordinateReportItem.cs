using System.Collections.Generic;
using DataModel.Directory2;

namespace DataModel.Responses.Reports
{
    /// <summary>
    /// Reports of one subordinate.
    /// </summary>
    public class SubordinateReportItem
    {
        public BaseUserModel Subordinate { get; set; }
        public List<ReportItem> Reports { get; set; }
    }
}
