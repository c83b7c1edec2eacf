using DataModel.Common;
using DataModel.Requests.ToDoList;
using DataModel.Responses.ToDoList;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class ToDoListLogic : BaseLogic, IToDoListLogic
    {
        private string _baseUrl = "todolist";

        public ToDoListLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {

        }

        public Task<bool> AddOrEditReportManagerComment(int reportId, string comment, CancellationToken token)
        {
            // The comment string itself is the JSON body, so it is sent as a JSON string literal
            // and not wrapped in an object.
            var request = new RestRequest($"{_baseUrl}/reports/{reportId}/comments", Method.Post)
                .AddStringBody(JsonSerializer.Serialize(comment), DataFormat.Json);
            return ExecuteAsync(request, token);
        }

        /// <summary>
        /// Closing and opening are separate PATCH routes with no body on the same issue path, so
        /// changing an issue's state needs no request model.
        /// </summary>
        public Task<bool> CloseIssue(int issueId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/issues/{issueId}/close", Method.Patch);
            return ExecuteAsync(request, token);
        }

        public Task<bool> CreateIssue(CreateOrEditIssueRequest request, CancellationToken token)
        {
            // The request model is serialized as the JSON body, and the bool result comes from the
            // base ExecuteAsync, as in the other commands here.
            var restRequest = new RestRequest(_baseUrl + "/issues", Method.Post)
                .AddJsonBody(request);
            return ExecuteAsync(restRequest, token);
        }

        public Task<bool> CreateReport(CreateReportRequest request, CancellationToken token)
        {
            var restRequest = new RestRequest(_baseUrl + "/reports", Method.Post)
                .AddJsonBody(request);
            return ExecuteAsync(restRequest, token);
        }

        public Task<bool> EditIssue(int issueId, CreateOrEditIssueRequest request, CancellationToken token)
        {
            // PUT replaces the issue with the same request model used for creation.
            var restRequest = new RestRequest($"{_baseUrl}/issues/{issueId}", Method.Put)
                .AddJsonBody(request);
            return ExecuteAsync(restRequest, token);
        }

        public Task<ColleaguesResponse> GetColleagues(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/colleagues");
            return ExecuteAsync<ColleaguesResponse>(request, token);
        }

        public Task<IEnumerable<IssueItemResponse>> GetIssues(CancellationToken token, string login = null)
        {
            // A null login adds the parameter with no value. In that case the server picks whose
            // issues to return.
            var request = new RestRequest($"{_baseUrl}/issues")
                .AddParameter("login", login);
            return ExecuteAsync<IEnumerable<IssueItemResponse>>(request, token);
        }

        public Task<IEnumerable<ReportItemResponse>> GetReports(CancellationToken token, string login = null)
        {
            // Unlike GetIssues, this call also sends the header x-api-version "1.1", which asks
            // the reports endpoint for that API version; login is added the same way as in
            // GetIssues.
            var request = new RestRequest($"{_baseUrl}/reports")
                .AddParameter("login", login)
                .AddHeader("x-api-version", "1.1");
            return ExecuteAsync<IEnumerable<ReportItemResponse>>(request, token);
        }

        public Task<bool> MarkReportAsViewed(int reportId, CancellationToken token)
        {
            // PATCH with no body on the view route of a single report.
            var request = new RestRequest($"{_baseUrl}/reports/{reportId}/view", Method.Patch);
            return ExecuteAsync(request, token);
        }

        public Task<bool> OpenIssue(int issueId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/issues/{issueId}/open", Method.Patch);
            return ExecuteAsync(request, token);
        }

        public Task<bool> RemoveIssue(int issueId, CancellationToken token)
        {
            // DELETE with no body, and the bool reports whether it succeeded.
            var request = new RestRequest($"{_baseUrl}/issues/{issueId}", Method.Delete);
            return ExecuteAsync(request, token);
        }

        public Task<IEnumerable<FileModelByteArray>> GetReportFiles(int reportId, CancellationToken token)
        {
            // Only the report id is needed; the response is deserialized as a sequence of
            // FileModelByteArray items.
            var request = new RestRequest($"{_baseUrl}/reports/{reportId}/files");
            return ExecuteAsync<IEnumerable<FileModelByteArray>>(request, token);
        }
    }
}
