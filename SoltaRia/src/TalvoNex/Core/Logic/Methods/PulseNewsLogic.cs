/*
 * Wraps the news feed endpoints: listing news, podcasts and the ida-news and corporate university
 * feeds; reading one item with its counters and comments; likes and views; editing comments; and
 * subscribing to events. Each method builds one RestSharp request, puts ids into the route path
 * and other arguments into the query string or a JSON body, and returns the task from the
 * inherited ExecuteAsync without awaiting it. List methods page with offset and fetch, which
 * default to the first 20 items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DataModel.News;
using DataModel.Requests.Common;
using DataModel.Requests.News;
using DataModel.Responses.News;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    /// <inheritdoc />
    public class PulseNewsLogic : BaseLogic, IPulseNewsLogic
    {
        /// <summary>
        /// Everything goes to BaseLogic; this class keeps no state of its own, so its calls are
        /// independent of each other.
        /// </summary>
        public PulseNewsLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService) { }
        
        /// <inheritdoc />
        public Task<IEnumerable<PulseNewsCategoryResponse>> GetNewsCategoriesAsync(CancellationToken token = default)
        {
            var request = new RestRequest("pulse-news/news-categories", Method.Get);

            return ExecuteAsync<IEnumerable<PulseNewsCategoryResponse>>(request, token);
        }
        
        /// <inheritdoc />
        public Task<IEnumerable<PulseNewsResponse>> GetNewsAsync(string searchText = null, string categoryId = null, int? startFromId = default, int offset = 0, int fetch = 20, CancellationToken token = default)
        {
            // This overload adds an x-api-version header of 2.0, which the overload taking group
            // and rubric lists does not send, although both call the same route.
            var request = new RestRequest("pulse-news/news", Method.Get)
                .AddHeader("x-api-version", "2.0")
                .AddQueryParameter("searchText", searchText)
                .AddQueryParameter("categoryId", categoryId)
                .AddQueryParameter("offset", offset.ToString())
                .AddQueryParameter("fetch", fetch.ToString());

            return ExecuteAsync<IEnumerable<PulseNewsResponse>>(request, token);
        }
        
        /// <inheritdoc />
        public Task<IEnumerable<PulseNewsResponse>> GetNewsAsync(string searchText = null, IEnumerable<string> groupIds = null, IEnumerable<int?> rubricIds = null, int? startFromId = default, int offset = 0, int fetch = 20, CancellationToken token = default)
        {
            // groupIds and rubricIds go through the AddParameters extension. rubricIds are first
            // converted to strings, with a null id becoming a null string, and a null list is
            // passed on as null.
            var request = new RestRequest("pulse-news/news", Method.Get)
                .AddQueryParameter("searchText", searchText)
                .AddParameters("groupIds", groupIds)
                .AddParameters("rubricIds", rubricIds?.Select(id => id?.ToString()))
                .AddQueryParameter("startFromId", startFromId?.ToString())
                .AddQueryParameter("offset", offset.ToString())
                .AddQueryParameter("fetch", fetch.ToString());

            return ExecuteAsync<IEnumerable<PulseNewsResponse>>(request, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<PulseNewsResponse>> GetIdaNewsAsync(int? startFromId = default, int offset = 0, int fetch = 20, CancellationToken token = default)
        {
            // startFromId is sent as its text, or as null when absent, while offset and fetch are
            // always sent; for example, offset 40 with fetch 20 asks for the third page of 20.
            var request = new RestRequest("pulse-news/ida-news", Method.Get)
                .AddQueryParameter("startFromId", startFromId?.ToString())
                .AddQueryParameter("offset", offset.ToString())
                .AddQueryParameter("fetch", fetch.ToString());

            return ExecuteAsync<IEnumerable<PulseNewsResponse>>(request, token);
        }

        /// <inheritdoc />
        public Task<PulseNewsDetailsResponse> GetNewsDetailsAsync(int id, CancellationToken token)
        {
            // The id becomes part of the route path, so id 15 requests pulse-news/news/15; the
            // counters, like, view and comment methods build their paths the same way.
            var request = new RestRequest($"pulse-news/news/{id}", Method.Get);

            return ExecuteAsync<PulseNewsDetailsResponse>(request, token);
        }

        /// <inheritdoc />
        public Task<PulseNewsDetailsResponse> GetNewsDetailsByUrlAsync(string url, CancellationToken token)
        {
            // The item is looked up by a url in the query string instead of by numeric id, and
            // comes back as the same details type.
            var request = new RestRequest($"pulse-news/news-by-url", Method.Get)
                .AddQueryParameter("url", url);

            return ExecuteAsync<PulseNewsDetailsResponse>(request, token);
        }

        /// <inheritdoc />
        public Task<NewsCountersResponse> GetNewsCountersAsync(int id, CancellationToken token)
        {
            var request = new RestRequest($"pulse-news/{id}/counters", Method.Get);

            return ExecuteAsync<NewsCountersResponse>(request, token);
        }

        /// <inheritdoc />
        public Task ToggleLikeAsync(int id, CancellationToken token)
        {
            // Neither this method nor IncrementViewAsync sends a body or reads a typed result;
            // only the id in the path identifies the item.
            var request = new RestRequest($"pulse-news/{id}/toggle-like", Method.Post);

            return ExecuteAsync(request, token);
        }

        /// <inheritdoc />
        public Task IncrementViewAsync(int id, CancellationToken token)
        {
            var request = new RestRequest($"pulse-news/{id}/increment-view", Method.Post);

            return ExecuteAsync(request, token);
        }
        
        /// <inheritdoc />
        public Task AddCommentAsync(int id, AddCommentRequest request, CancellationToken token)
        {
            // Adding a comment addresses the news item by its id in the path, while editing and
            // deleting address the comment by a url in the query string.
            var apiRequest = new RestRequest($"pulse-news/{id}/comments", Method.Post)
                .AddJsonBody(request);

            return ExecuteAsync(apiRequest, token);
        }

        /// <inheritdoc />
        public Task EditCommentAsync(string url, TextRequest request, CancellationToken token)
        {
            // The url identifies the comment in the query string, and the new text travels as the
            // JSON body of the PUT.
            var apiRequest = new RestRequest("pulse-news/comments", Method.Put)
                .AddQueryParameter("url", url)
                .AddJsonBody(request);

            return ExecuteAsync(apiRequest, token);
        }
        
        /// <inheritdoc />
        public Task DeleteCommentAsync(string url, CancellationToken token)
        {
            // Unlike EditCommentAsync, the url is added with AddParameter rather than
            // AddQueryParameter.
            var apiRequest = new RestRequest("pulse-news/comments", Method.Delete)
                .AddParameter("url", url);

            return ExecuteAsync(apiRequest, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<CommentResponse>> GetAllNewsCommentsAsync(int id, CancellationToken token)
        {
            var request = new RestRequest($"pulse-news/{id}/comments", Method.Get);

            return ExecuteAsync<IEnumerable<CommentResponse>>(request, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<PulseNewsResponse>> GetPodcastsAsync(CancellationToken token, int offset = 0, int fetch = 20)
        {
            // The token comes first and is required here, unlike most list methods in this class,
            // whose token defaults.
            var request = new RestRequest("pulse-news/podcasts", Method.Get)
                .AddQueryParameter("offset", offset.ToString())
                .AddQueryParameter("fetch", fetch.ToString());

            return ExecuteAsync<IEnumerable<PulseNewsResponse>>(request, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<PulseNewsResponse>> GetCorporateUniversityNewsAsync(int? startFromId = default, int offset = 0, int fetch = 20, CancellationToken token = default)
        {
            var request = new RestRequest("pulse-news/corporate-university-news", Method.Get)
                .AddQueryParameter("startFromId", startFromId?.ToString())
                .AddQueryParameter("offset", offset.ToString())
                .AddQueryParameter("fetch", fetch.ToString());

            return ExecuteAsync<IEnumerable<PulseNewsResponse>>(request, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<EventInfoResponse>> GetEventsAsync(string url, CancellationToken token)
        {
            // Events are looked up by a url in the query string.
            var request = new RestRequest("pulse-news/events", Method.Get)
                .AddQueryParameter("url", url);

            return ExecuteAsync<IEnumerable<EventInfoResponse>>(request, token);
        }
        
        public Task SubscribeEventAsync(string appointmentGuid, CancellationToken token)
        {
            // Subscribing is a POST and unsubscribing a DELETE on a sibling route; both identify
            // the event by appointmentGuid in the query string and read no result.
            var request = new RestRequest("pulse-news/events/subscribe", Method.Post)
                .AddQueryParameter("appointmentGuid", appointmentGuid);

            return ExecuteAsync(request, token);
        }
        
        public Task UnsubscribeEventAsync(string appointmentGuid, CancellationToken token)
        {
            var request = new RestRequest("pulse-news/events/unsubscribe", Method.Delete)
                .AddQueryParameter("appointmentGuid", appointmentGuid);

            return ExecuteAsync(request, token);
        }
    }
}
