/*
 * Contract for a to-do list service covering issues, reports and colleagues. Every write operation
 * returns a Task<bool>. Apart from creation, each issue or report operation addresses its target
 * by int id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.ToDoList;
using DataModel.Common;
using DataModel.Responses.ToDoList;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IToDoListLogic
    {
        /// <summary>
        /// GetIssues and GetReports both take an optional login that defaults to null.
        /// </summary>
        Task<IEnumerable<IssueItemResponse>> GetIssues(CancellationToken token, string login = null);
        Task<IEnumerable<ReportItemResponse>> GetReports(CancellationToken token, string login = null);
        Task<ColleaguesResponse> GetColleagues(CancellationToken token);

        Task<bool> CreateIssue(CreateOrEditIssueRequest request, CancellationToken token);
        Task<bool> EditIssue(int issueId, CreateOrEditIssueRequest request, CancellationToken token);
        Task<bool> RemoveIssue(int issueId, CancellationToken token);
        Task<bool> OpenIssue(int issueId, CancellationToken token);
        Task<bool> CloseIssue(int issueId, CancellationToken token);

        Task<bool> CreateReport(CreateReportRequest request, CancellationToken token);
        Task<bool> AddOrEditReportManagerComment(int reportId, string comment, CancellationToken token);
        Task<bool> MarkReportAsViewed(int reportId, CancellationToken token);

        /// <summary>
        /// Returns the report's files as byte-array file models.
        /// </summary>
        Task<IEnumerable<FileModelByteArray>> GetReportFiles(int reportId, CancellationToken token);
    }
}
