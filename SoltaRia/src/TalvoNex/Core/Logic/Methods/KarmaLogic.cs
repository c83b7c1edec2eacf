/*
 * Each method builds a RestSharp request under the karma prefix and returns the task from
 * BaseLogic's ExecuteAsync; reads use the generic overload and writes use the plain one. The
 * segment list comes back as KarmaFeedbackType values, the type UpdateFeedbackAsync takes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Karma;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the karma (colleague feedback) endpoints under the "karma" prefix.
    /// </summary>
    public class KarmaLogic : BaseLogic, IKarmaLogic
    {
        private readonly string _baseUrl = "karma";

        public KarmaLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<KarmaDataResponse> GetDataAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/data");

            return ExecuteAsync<KarmaDataResponse>(request, token);
        }

        public Task UpdateFeedbackAsync(string personId, IEnumerable<int> feedbackIds, string customFeedbackHashtag,
            string customFeedbackComment, KarmaFeedbackType feedbackType, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/persons/{personId}/feedback", Method.Put);
            // The anonymous object's property names become the JSON field names, so renaming a
            // parameter changes the request body.
            request.AddJsonBody(new { feedbackIds, customFeedbackHashtag, customFeedbackComment, feedbackType });

            return ExecuteAsync(request, token);
        }

        public Task<KarmaEmployeeSearchResponse> SearchEmployeeAsync(string searchText, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/persons/search");
            // Sent as an encoded query parameter; an empty search text is sent as it is.
            request.AddParameter(nameof(searchText), searchText, true);

            return ExecuteAsync<KarmaEmployeeSearchResponse>(request, token);
        }

        public Task AddEmployeeContactAsync(string personId, string reasonId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/persons/{personId}", Method.Post);
            // The contact is created by POST on the person's path. The reason travels as a
            // parameter, not in a JSON body.
            request.AddParameter(nameof(reasonId), reasonId, true);

            return ExecuteAsync(request, token);
        }

        public Task<IEnumerable<KarmaReason>> GetReasonsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/reasons");

            return ExecuteAsync<IEnumerable<KarmaReason>>(request, token);
        }

        public Task<IEnumerable<KarmaFeedbackType>> GetSegmentsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/segments");

            return ExecuteAsync<IEnumerable<KarmaFeedbackType>>(request, token);
        }
    }
}
