/*
 * Reads compliance data: every method builds a GET RestRequest, some with a type or id in the path
 * or query, and returns the inherited ExecuteAsync result typed to the model that route gives
 * back. The results are event, program and comic lists, files as FileModelByteArray, a video item,
 * managers, a raw string or a bool. The class keeps no state of its own, and the client, user
 * context and debugger service go straight to BaseLogic.
 */
using TalvoNex.Core.Logic.Interfaces;
using RestSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Responses.Compliance;
using System.Threading;
using DataModel.Enums.Compliance;
using DataModel.Common;
using DataModel.Compliance;
using DataModel.Directory2;

namespace TalvoNex.Core.Logic.Methods
{
    public class ComplianceLogic : BaseLogic, IComplianceLogic
    {
        public ComplianceLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {

        }

        public Task<List<ComplianceEventResponse>> GetEvents(CancellationToken token)
        {
            var request = new RestRequest("compliance/events");
            return ExecuteAsync<List<ComplianceEventResponse>>(request, token);
        }

        public Task<string> GetEventHtmlString(int id, CancellationToken token)
        {
            // The event id goes into the path and the body comes back as a string rather than a
            // model, e.g. id 42 requests compliance/events/42.
            var request = new RestRequest($"compliance/events/{id}");
            return ExecuteAsync<string>(request, token);
        }

        public Task<List<ComplianceProgramModel>> GetPrograms(CancellationToken token)
        {
            var request = new RestRequest("compliance/programs");
            return ExecuteAsync<List<ComplianceProgramModel>>(request, token);
        }

        public Task<bool> GetDocs(ComplianceDocumentType type, CancellationToken token)
        {
            // type is a GetOrPost parameter, so on this GET it becomes the query value type=<enum
            // member name>; the non-generic ExecuteAsync yields only a bool, no document data.
            var request = new RestRequest("compliance/documents")
                .AddParameter("type", type, true);
            return ExecuteAsync(request, token);
        }

        public Task<FileModelByteArray> GetFileAsync(ComplianceDocumentType type, CancellationToken token)
        {
            // Interpolating the enum puts its member name in the path, or its number if the value
            // matches no member.
            var request = new RestRequest($"compliance/files/{type}");
            return ExecuteAsync<FileModelByteArray>(request, token);
        }

        public Task<ComplianceVideoItemResponse> GetVideoAsync(ComplianceVideoType type, CancellationToken token)
        {
            // Same path rule as GetFileAsync: the video type's member name forms the last segment.
            var request = new RestRequest($"compliance/videos/{type}");
            return ExecuteAsync<ComplianceVideoItemResponse>(request, token);
        }

        public Task<IEnumerable<ComplianceComicItemResponse>> GetComicsAsync(CancellationToken token)
        {
            var request = new RestRequest("compliance/comics");
            return ExecuteAsync<IEnumerable<ComplianceComicItemResponse>>(request, token);
        }

        public Task<FileModelByteArray> GetComicFileAsync(int comicId, CancellationToken token)
        {
            var request = new RestRequest($"compliance/comics/{comicId}/file");
            return ExecuteAsync<FileModelByteArray>(request, token);
        }

        public Task<IEnumerable<BaseUserModel>> GetMyComplianceManagersAsync(CancellationToken token)
            => ExecuteAsync<IEnumerable<BaseUserModel>>(new RestRequest("compliance/managers/my"), token);
    }
}
