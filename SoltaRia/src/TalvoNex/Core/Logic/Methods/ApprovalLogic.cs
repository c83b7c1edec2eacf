/*
 * Wraps the approval REST routes. Each method builds one RestSharp request, with the system type
 * and item id placed in the URL path, and hands it to an ExecuteAsync overload inherited from
 * BaseLogic. That overload either deserializes the response, returns only completion, or copies
 * the body into a stream the caller supplies. The class keeps no state of its own beyond what the
 * base constructor receives and the Timeout set below, so its methods are independent of one
 * another.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Approval;
using DataModel.Enums.Approval;
using DataModel.Requests.Approval;
using DataModel.UHS.OEBS;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class ApprovalLogic : BaseLogic, IApprovalLogic
    {
        public ApprovalLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client,
            context, debuggerService)
        {
            // Overrides the Timeout inherited from BaseLogic. None of the other logic classes in
            // this folder set it in their constructors.
            Timeout = 15000;
        }

        public Task<IEnumerable<ApprovalModel>> Get(CancellationToken token)
        {
            var request = new RestRequest($"approval");

            return ExecuteAsync<IEnumerable<ApprovalModel>>(request, token);
        }

        public Task<IEnumerable<ApprovalModel>> GetAsync(SystemType system, CancellationToken token)
        {
            // An enum in an interpolated string yields its member name, or its number if the value
            // has no named member. This is the only call in the class that requests API version
            // 1.2 through the header.
            var request = new RestRequest($"approval/{system}");
            request.AddHeader("x-api-version", "1.2" );
            return ExecuteAsync<IEnumerable<ApprovalModel>>(request, token);
        }

        public Task<ApprovalDetailResponse> GetDetailsAsync(SystemType system, string id, int detailsType, CancellationToken token) 
        {
            var request = new RestRequest($"approval/{system}/{id}/details");
            // On this GET request the parameter goes into the query string as detailsType with the
            // number given.
            request.AddParameter("detailsType", detailsType, true);

            return ExecuteAsync<ApprovalDetailResponse>(request, token);
        }

        public Task PerformActionAsync(SystemType system, string id, ApprovalActionRequest data, CancellationToken token)
        {
            var request = new RestRequest($"approval/{system}/{id}", Method.Post);
            // The data is serialized as the JSON body. The non-generic ExecuteAsync overload
            // yields a bool, but this method exposes it only as a plain Task, so callers learn of
            // completion but get no result.
            request.AddJsonBody(data);
            
            return ExecuteAsync(request, token);
        }

        public Task<FilesModel> GetFilesAsync(SystemType system, string id, CancellationToken token)
        {
            var request = new RestRequest($"approval/{system}/{id}/files");
            
            return ExecuteAsync<FilesModel>(request, token);
        }

        public Task DownloadFileAsync(SystemType system, string id, string fileName, Stream writeTo, bool autoCloseStream, CancellationToken token)
        {
            var request = new RestRequest($"approval/{system}/{id}/download-file");
            // The fileName is put in the query string explicitly. The response body is written
            // into writeTo, and autoCloseStream is handed on so that BaseLogic decides whether the
            // stream is closed afterwards.
            request.AddQueryParameter("fileName", fileName);
            return ExecuteAsync(request, writeTo, autoCloseStream, token);
        }
    }
}
