/*
 * Builds one RestSharp request per call and passes it to BaseLogic's ExecuteAsync. It uses the
 * generic overload where a typed result is expected, the plain one for uploads, and the stream
 * overload for file downloads. No state is kept besides the route prefix, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Blink;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the business trip endpoints under the "blink" prefix: the user's orders, their
    /// statuses, approvers and files, and the report files of a trip.
    /// </summary>
    public class BlinkLogic : BaseLogic, IBlinkLogic
    {
        /// <summary>
        /// Prefix for every route of this class; when no method is given, RestSharp sends GET.
        /// </summary>
        private readonly string _baseUrl = "blink";

        public BlinkLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<BlinkOrder> GetNearestAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/orders/nearest");

            return ExecuteAsync<BlinkOrder>(request, token);
        }

        /// <summary>
        /// Dates go as yyyy-MM-dd; filters left null are not sent.
        /// </summary>
        public Task<IEnumerable<BlinkOrder>> GetOrdersAsync(CancellationToken token, int offset, int limit, DateTime? dateStart = null,
            DateTime? dateEnd = null, IEnumerable<string> statusIds = null)
        {
            var request = new RestRequest($"{_baseUrl}/orders");
            // Paging values are always sent. The true flag asks RestSharp to encode each value,
            // and on this GET request they become query string parameters.
            request.AddParameter(nameof(offset), offset, true);
            request.AddParameter(nameof(limit), limit, true);
            if (dateStart.HasValue)
                request.AddParameter(nameof(dateStart), dateStart.Value.ToString("yyyy-MM-dd"), true);
            if (dateEnd.HasValue)
                request.AddParameter(nameof(dateEnd), dateEnd.Value.ToString("yyyy-MM-dd"), true);
            if (statusIds != null)
            {
                // Each status adds its own "statusId" pair, so two statuses give statusId twice in
                // the query. An empty list adds none, the same as null.
                foreach (var statusId in statusIds)
                    request.AddParameter("statusId", statusId, true);
            }

            return ExecuteAsync<IEnumerable<BlinkOrder>>(request, token);
        }

        public Task<IEnumerable<BlinkOrderStatus>> GetStatusesAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/statuses");

            return ExecuteAsync<IEnumerable<BlinkOrderStatus>>(request, token);
        }

        public Task<BlinkOrderFilesResponse> GetOrderFilesAsync(string orderId, string userId, CancellationToken token)
        {
            // The order id goes into the path as given, and the user id goes in as a query
            // parameter.
            var request = new RestRequest($"{_baseUrl}/orders/{orderId}/files");
            request.AddParameter(nameof(userId), userId, true);

            return ExecuteAsync<BlinkOrderFilesResponse>(request, token);
        }

        public Task GetFileAsync(string fileId, Stream writeTo, bool autoCloseStream, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/files/{fileId}");

            // Passes the caller's stream and autoCloseStream unchanged to BaseLogic's stream
            // overload.
            return ExecuteAsync(request, writeTo, autoCloseStream, token);
        }

        public Task UploadReportFilesAsync(IEnumerable<IFile> files, int oebsId, string employeeId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/reports/{oebsId}/files", Method.Post);
            request.AddParameter(nameof(employeeId), employeeId, true);
            foreach (var file in files)
                request.AddFile("files", () => file.Stream, file.Name);

            return ExecuteAsync(request, token);
        }

        public Task<IEnumerable<BlinkFile>> GetReportFilesAsync(string oebsNumber, string employeeId, CancellationToken token)
        {
            // Same route shape as UploadReportFilesAsync, but read with GET and keyed by the
            // string oebsNumber instead of the integer oebsId.
            var request = new RestRequest($"{_baseUrl}/reports/{oebsNumber}/files");
            request.AddParameter(nameof(employeeId), employeeId, true);

            return ExecuteAsync<IEnumerable<BlinkFile>>(request, token);
        }

        public Task<IEnumerable<BlinkOrderApprover>> GetOrderApproversAsync(string orderId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/orders/{orderId}/approvers");

            return ExecuteAsync<IEnumerable<BlinkOrderApprover>>(request, token);
        }
    }
}
