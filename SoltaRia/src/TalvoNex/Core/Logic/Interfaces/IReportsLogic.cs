/*
 * Declares asynchronous calls to list the user's and subordinates' reports, fetch one report by id
 * and post a new one, with the post returning a bool.
 */
using DataModel.Requests.Reports;
using DataModel.Responses.Reports;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IReportsLogic
	{
		Task<ReportListResponse> GetMyAndSubordinatesReports(CancellationToken token);
		Task<ReportResponse> GetReport(int id, CancellationToken token);
		Task<bool> PostReport(ReportRequest request, CancellationToken token);
	}
}
