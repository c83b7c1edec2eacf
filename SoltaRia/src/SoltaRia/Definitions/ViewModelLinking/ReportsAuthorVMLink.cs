using System.Collections.Generic;
using DataModel.Directory2;
using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the reports of one author (a subordinate); Reports may be null.
    /// </summary>
    public class ReportsAuthorVMLink
    {
        public ReportsAuthorVMLink(BaseUserModel author, IEnumerable<ExtendedReportItem> reports)
        {
            Author = author;
            Reports = reports;
        }

        public BaseUserModel Author { get; }

        public IEnumerable<ExtendedReportItem> Reports { get; }
    }
}
