/*
 * Report calls: one GET reads the report list, another GET reads one report by the id in its path,
 * and a POST sends a ReportRequest as JSON and returns the bool from the non-generic ExecuteAsync,
 * each with the caller's token.
 */
using DataModel.Requests.Reports;
using DataModel.Responses.Reports;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class ReportsLogic : BaseLogic, IReportsLogic
    {
        public ReportsLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService) { }

        public Task<ReportListResponse> GetMyAndSubordinatesReports(CancellationToken token)
        {
            RestRequest request = new RestRequest("reports/list");

            return ExecuteAsync<ReportListResponse>(request, token);
        }

        public Task<ReportResponse> GetReport(int id, CancellationToken token)
        {
            // The id becomes the path segment, e.g. 7 requests reports/7.
            RestRequest request = new RestRequest($"reports/{id}");

            return ExecuteAsync<ReportResponse>(request, token);
        }

        public Task<bool> PostReport(ReportRequest data, CancellationToken token)
        {
            RestRequest request = new RestRequest("reports", Method.Post)
                .AddJsonBody(data);
            return ExecuteAsync(request, token);
        }
    }
}
