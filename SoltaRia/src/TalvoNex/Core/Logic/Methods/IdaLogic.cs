/*
 * Client for the "ida" service, covering ideas with their likes, dislikes and comments,
 * stupidity-championship problems, filter lists, files, FAQs, account statistics and hashtags.
 * Every method builds one RestSharp request and returns the inherited ExecuteAsync task without
 * awaiting it. Searches are POSTs with the criteria object as a JSON body and a list as the
 * result, and identifiers go into the path. Actions with nothing to read back return the
 * Task<bool> of the non-generic ExecuteAsync. Nothing is cached or shared between calls beyond the
 * prefix and the base class dependencies.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Common;
using DataModel.Requests.Common;
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class IdaLogic : BaseLogic, IIdaLogic
    {
        /// <summary>
        /// Relative route prefix; every path below starts with it, and RestSharp resolves it
        /// against the client's base address.
        /// </summary>
        private readonly string _baseUrl = "ida";

        public IdaLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<IEnumerable<IdaIdeaItemResponse>> GetMyIdeasAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/my");

            return ExecuteAsync<IEnumerable<IdaIdeaItemResponse>>(request, token);
        }

        public Task<IEnumerable<IdaIdeaItemResponse>> SearchIdeasAsync(IdaIdeaSearchRequest data, CancellationToken token)
        {
            // Search is a POST with the criteria serialized as the JSON body, and the reply is
            // read as a list of idea items.
            var request = new RestRequest($"{_baseUrl}/ideas/search", Method.Post);
            request.AddJsonBody(data);

            return ExecuteAsync<IEnumerable<IdaIdeaItemResponse>>(request, token);
        }

        public Task<IEnumerable<StupidityChampionshipProblemItemResponse>> SearchStupidityChampionshipProblemsAsync(StupidityChampionshipProblemsSearchRequest data, CancellationToken token)
        {
            // Problem search mirrors idea search: a POST with a JSON criteria body, returning a
            // list of problem items.
            var request = new RestRequest($"{_baseUrl}/stupidity-championship/problems/search", Method.Post);
            request.AddJsonBody(data);

            return ExecuteAsync<IEnumerable<StupidityChampionshipProblemItemResponse>>(request, token);
        }

        public Task<IdaIdeaDetailsResponse> GetIdeaAsync(string ideaId, CancellationToken token)
        {
            // ideaId is a string id placed in the path as the selecting segment.
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}");

            return ExecuteAsync<IdaIdeaDetailsResponse>(request, token);
        }
        
        public Task<StupidityChampionshipProblemDetailsResponse> GetStupidityChampionshipProblemAsync(string problemId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/stupidity-championship/problems/{problemId}");

            return ExecuteAsync<StupidityChampionshipProblemDetailsResponse>(request, token);
        }

        public Task<IdaIdeaDetailsResponse> CreateIdeaAsync(IdaIdeaModificationRequest idea, CancellationToken token)
        {
            // Creation returns the full details object, whereas the update below returns only the
            // bool from the non-generic ExecuteAsync.
            var request = new RestRequest($"{_baseUrl}/ideas", Method.Post);
            request.AddJsonBody(idea);

            return ExecuteAsync<IdaIdeaDetailsResponse>(request, token);
        }

        public Task<bool> UpdateIdeaAsync(string ideaId, IdaIdeaModificationRequest idea, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}", Method.Put);
            request.AddJsonBody(idea);

            return ExecuteAsync(request, token);
        }

        public Task<bool> DeleteIdeaAsync(string ideaId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}", Method.Delete);

            return ExecuteAsync(request, token);
        }

        public Task<bool> AddLikeAsync(string ideaId, CancellationToken token)
        {
            // Likes and dislikes follow one pattern: a POST to the idea's likes or dislikes route
            // adds the reaction, and a DELETE to the same route removes it, with no body either
            // way.
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}/likes", Method.Post);

            return ExecuteAsync(request, token);
        }

        public Task<bool> RemoveLikeAsync(string ideaId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}/likes", Method.Delete);

            return ExecuteAsync(request, token);
        }

        public Task<bool> AddDislikeAsync(string ideaId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}/dislikes", Method.Post);

            return ExecuteAsync(request, token);
        }

        public Task<bool> RemoveDislikeAsync(string ideaId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}/dislikes", Method.Delete);

            return ExecuteAsync(request, token);
        }

        public Task<string> AddCommentAsync(string ideaId, IdaIdeaCommentRequest commentRequest, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}/comments", Method.Post);
            request.AddJsonBody(commentRequest);

            // The reply is deserialized as a plain string rather than as a model.
            return ExecuteAsync<string>(request, token);
        }

        public Task<bool> DeleteCommentAsync(string ideaId, string commentId, CancellationToken token)
        {
            // Both the idea id and the comment id sit in the path, so deleting needs the owning
            // idea as well as the comment.
            var request = new RestRequest($"{_baseUrl}/ideas/{ideaId}/comments/{commentId}", Method.Delete);

            return ExecuteAsync(request, token);
        }

        public Task<IdaIdeaFiltersResponse> GetIdeasFiltersAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/filters");

            return ExecuteAsync<IdaIdeaFiltersResponse>(request, token);
        }

        public Task<IEnumerable<string>> SearchIdeasFiltersRegionsAsync(IdaIdeaFiltersRegionsSearchRequest data,
            CancellationToken token)
        {
            // Region search posts its criteria and gets back bare region strings, not item models.
            var request = new RestRequest($"{_baseUrl}/filters/regions/search", Method.Post);
            request.AddJsonBody(data);

            return ExecuteAsync<IEnumerable<string>>(request, token);
        }

        public Task<IdaIdeaCreatingFiltersResponse> GetIdeaCreatingFiltersAsync(CancellationToken token)
        {
            // Uses the filters/create route, distinct from the plain filters route, with its own
            // response type.
            var request = new RestRequest($"{_baseUrl}/filters/create");

            return ExecuteAsync<IdaIdeaCreatingFiltersResponse>(request, token);
        }

        public Task<IEnumerable<FileInfoModel>> GetFilesAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/files");

            return ExecuteAsync<IEnumerable<FileInfoModel>>(request, token);
        }

        public Task<FileModelByteArray> GetFileAsync(int id, CancellationToken token)
        {
            // The numeric file id goes into the path, and the reply is deserialized into
            // FileModelByteArray, whereas GetFilesAsync returns only FileInfoModel entries.
            var request = new RestRequest($"{_baseUrl}/files/{id}");

            return ExecuteAsync<FileModelByteArray>(request, token);
        }

        public Task<IEnumerable<IdaFaqItemResponse>> GetFaqsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/faqs");

            return ExecuteAsync<IEnumerable<IdaFaqItemResponse>>(request, token);
        }

        public Task<bool> AskFaqAsync(string question, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/faqs/ask", Method.Post);
            // The bare question string is wrapped in a TextRequest, so the JSON body is an object
            // with a Text member rather than a raw string.
            var textRequest = new TextRequest()
            {
                Text = question
            };

            request.AddJsonBody(textRequest);

            return ExecuteAsync(request, token);
        }

        public Task<IdaAccountStatisticsResponse> GetAccountStatisticsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/accounts/statistics");

            return ExecuteAsync<IdaAccountStatisticsResponse>(request, token);
        }

        public Task<IEnumerable<IdaHashtagItemResponse>> GetHashtagsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/hashtags");

            return ExecuteAsync<IEnumerable<IdaHashtagItemResponse>>(request, token);
        }

        public Task<StupidityChampionshipProblemDetailsResponse> CreateStupidityChampionshipProblemAsync(StupidityChampionshipProblemCreateRequest problem, CancellationToken token)
        {
            // Creates a stupidity-championship problem by POST and reads back the same details
            // type that GetStupidityChampionshipProblemAsync returns.
            var request = new RestRequest($"{_baseUrl}/stupidity-championship/problems", Method.Post);
            request.AddJsonBody(problem);

            return ExecuteAsync<StupidityChampionshipProblemDetailsResponse>(request, token);
        }
    }
}
