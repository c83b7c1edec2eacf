using System.Collections.Generic;
using DataModel.Directory2;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// One subordinate with that subordinate's reports.
    /// </summary>
    public class SubordinateReportItemModel
    {
        public BaseUserModel Subordinate { get; set; }

        public List<ExtendedReportItem> Reports { get; set; }
    }
}
