/*
 * Maps each catalogue, application and file operation to one RestSharp request under the
 * servicedesk prefix and returns the task from BaseLogic's ExecuteAsync. Downloads come in two
 * forms. The attachment methods write into a stream the caller supplies. DownloadFileAsync takes a
 * factory that receives an HttpResponseMessage and returns the target stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.ServiceDesk;
using DataModel.Responses.ServiceDesk;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the Service Desk endpoints under the "servicedesk" prefix: the catalogue
    /// (sections, categories, services, blueprints), the user's applications and their files.
    /// </summary>
    public class ServiceDeskLogic : BaseLogic, IServiceDeskLogic
    {
        /// <summary>
        /// Every route below starts with this prefix; the methods keep no other state.
        /// </summary>
        private readonly string _baseUrl = "servicedesk";

        public ServiceDeskLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        #region -- Catalogue --

        public Task SetBlueprintStateAsync(string blueprintId, bool favourite, CancellationToken token)
        {
            // One route serves both states: true sends POST to mark the blueprint as favourite,
            // and false sends DELETE to unmark it.
            var request = new RestRequest($"{_baseUrl}/blueprints/{blueprintId}/favourite", favourite ? Method.Post : Method.Delete);

            return ExecuteAsync(request, token);
        }

        public Task<IEnumerable<ServiceDeskBlueprint>> GetFavouriteBlueprintsAsync(CancellationToken token)
        {
            // Lists favourites on blueprints/favourite, the collection route beside the
            // per-blueprint one used above.
            var request = new RestRequest($"{_baseUrl}/blueprints/favourite");

            return ExecuteAsync<IEnumerable<ServiceDeskBlueprint>>(request, token);
        }

        public Task<ServiceDeskServiceResponse> GetServiceAsync(string serviceId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/services/{serviceId}");

            return ExecuteAsync<ServiceDeskServiceResponse>(request, token);
        }

        public Task<ServiceDeskCategoryResponse> GetCategoryAsync(string categoryId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/categories/{categoryId}");

            return ExecuteAsync<ServiceDeskCategoryResponse>(request, token);
        }

        public Task<ServiceDeskSectionResponse> GetSectionAsync(string sectionId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/sections/{sectionId}");

            return ExecuteAsync<ServiceDeskSectionResponse>(request, token);
        }

        public Task<IEnumerable<ServiceDeskSectionResponse>> GetSectionsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/sections");

            return ExecuteAsync<IEnumerable<ServiceDeskSectionResponse>>(request, token);
        }

        public Task<IEnumerable<ServiceDeskPopularServiceResponse>> GetPopularServicesAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/services/popular");

            return ExecuteAsync<IEnumerable<ServiceDeskPopularServiceResponse>>(request, token);
        }

        public Task<IEnumerable<ServiceDeskEntitySearchResponse>> SearchAsync(string search, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/search");
            // The search text is an encoded query parameter and is sent as given, empty or not.
            request.AddParameter(nameof(search), search, true);

            return ExecuteAsync<IEnumerable<ServiceDeskEntitySearchResponse>>(request, token);
        }

        public Task<ServiceDeskCarouselResponse> GetCarouselAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/carousel");

            return ExecuteAsync<ServiceDeskCarouselResponse>(request, token);
        }

        #endregion

        #region -- Applications --

        /// <summary>
        /// Returns the same response type as each item of GetApplicationsAsync.
        /// </summary>
        public Task<ServiceDeskApplicationResponse> GetApplicationAsync(string applicationId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/applications/{applicationId}");

            return ExecuteAsync<ServiceDeskApplicationResponse>(request, token);
        }

        public Task<IEnumerable<ServiceDeskApplicationResponse>> GetApplicationsAsync(GetApplicationsRequest applicationsRequest,
            CancellationToken token)
        {
            // The filters carry their own JSON names, so they travel as the body of a search.
            var request = new RestRequest($"{_baseUrl}/applications/search", Method.Post);
            request.AddJsonBody(applicationsRequest);

            return ExecuteAsync<IEnumerable<ServiceDeskApplicationResponse>>(request, token);
        }

        public Task<IEnumerable<ServiceDeskApplicationStatusResponse>> GetApplicationStatusesAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/applications/statuses");

            return ExecuteAsync<IEnumerable<ServiceDeskApplicationStatusResponse>>(request, token);
        }

        public Task ManageApplicationAsync(string applicationId, string taskId, ServiceDeskTaskActionType action, string comment,
            IEnumerable<string> attachments, CancellationToken token)
        {
            // The enum is written into the path by its ToString, so the route segment is the
            // member's name as declared; an undefined value gives its number. Renaming a member
            // changes the URL.
            var request = new RestRequest($"{_baseUrl}/applications/{applicationId}/tasks/{taskId}/{action}", Method.Post);
            // Comment and attachments go as a JSON body named after the parameters, the same shape
            // PerformApplicationActionAsync sends.
            request.AddJsonBody(new { comment, attachments });

            return ExecuteAsync(request, token);
        }

        public Task<ServiceDeskApplicationActionResponse> PerformApplicationActionAsync(string applicationId,
            ServiceDeskApplicationActionType action, string comment, IEnumerable<string> attachments, CancellationToken token)
        {
            // Same enum-in-path rule as ManageApplicationAsync, but the action is on the
            // application itself, with no task segment, and a typed action response comes back.
            var request = new RestRequest($"{_baseUrl}/applications/{applicationId}/{action}", Method.Post);
            request.AddJsonBody(new { comment, attachments });

            return ExecuteAsync<ServiceDeskApplicationActionResponse>(request, token);
        }

        #endregion

        #region -- Files --

        /// <summary>
        /// The returned id is what ManageApplicationAsync and PerformApplicationActionAsync take
        /// in their attachments.
        /// </summary>
        public Task<ServiceDeskFileUploadResponse> UploadFileAsync(IFile file, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/files", Method.Post);
            // The stream is pulled through the lambda when the request is sent, so it must stay
            // readable until the task completes; the form part is named "file".
            request.AddFile("file", () => file.Stream, file.Name);

            return ExecuteAsync<ServiceDeskFileUploadResponse>(request, token);
        }

        /// <summary>
        /// All three ids go into the path. The parameter order is applicationId, worklogId,
        /// downloadId, unlike GetApplicationAttachmentFileAsync, where downloadId comes before
        /// worklogId.
        /// </summary>
        public Task GetWorklogAttachmentFileAsync(string applicationId, string worklogId, string downloadId, Stream writeTo,
            bool autoCloseStream, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/applications/{applicationId}/worklogs/{worklogId}/files/{downloadId}");

            // Passes the caller's stream and autoCloseStream unchanged to BaseLogic's stream
            // overload.
            return ExecuteAsync(request, writeTo, autoCloseStream, token);
        }

        public Task GetApplicationAttachmentFileAsync(string applicationId, string downloadId, string worklogId, Stream writeTo,
            bool autoCloseStream, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/applications/{applicationId}/files/{downloadId}");
            // Here the worklog id is a query parameter instead of a path segment.
            request.AddParameter(nameof(worklogId), worklogId, true);

            return ExecuteAsync(request, writeTo, autoCloseStream, token);
        }

        /// <summary>
        /// The url is taken as it is; the caller's factory decides where the body is written.
        /// </summary>
        public Task DownloadFileAsync(string url, Func<HttpResponseMessage, Task<Stream>> streamFactory, bool autoCloseStream, CancellationToken token)
        {
            var request = new RestRequest(url);

            // Uses the factory overload of ExecuteAsync, which takes a function from the
            // HttpResponseMessage to the target stream instead of a ready stream.
            return ExecuteAsync(request, streamFactory, autoCloseStream, token);
        }

        #endregion
    }
}
