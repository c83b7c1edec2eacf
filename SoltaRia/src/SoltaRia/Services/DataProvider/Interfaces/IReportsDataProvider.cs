/*
 * Loads the user's own reports and those of subordinates asynchronously. It also keeps a
 * per-report seen mark that is set and checked synchronously, both calls returning a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using SoltaRia.Definitions.Models;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IReportsDataProvider
    {
        Task<ReportListModel> GetMyAndSubordinatesReports(CancellationToken token);
        bool SetSeenReport(ExtendedReportItem report);
        bool CheckReportIsSeen(ExtendedReportItem report);
    }
}
