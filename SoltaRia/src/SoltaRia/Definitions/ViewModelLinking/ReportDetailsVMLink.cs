using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The report opened on the report details page.
    /// </summary>
    public class ReportDetailsVMLink
    {
        public ReportDetailsVMLink(ExtendedReportItem report)
        {
            Report = report;
        }

        public ExtendedReportItem Report { get; }
    }
}
