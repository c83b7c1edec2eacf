/*
 * Fetches one page of feed items of a given type as a GET on the "feed" route, sending the type
 * and paging values as encoded query parameters.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Enums.Feed;
using DataModel.Responses.Feed;
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class FeedLogic : BaseLogic, IFeedLogic
    {
        private readonly string _baseUrl = "feed";

        public FeedLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client,
            context, debuggerService)
        {
        }

        public Task<IEnumerable<FeedItemResponse>> GetFeedAsync(FeedType feedType, CancellationToken token,
            int page = 1, int perPage = 10)
        {
            var request = new RestRequest(_baseUrl);
            // Keys come from nameof, so they match the argument names; for example,
            // GetFeedAsync(type, token) sends page=1 and perPage=10 alongside feedType.
            request.AddParameter(nameof(feedType), feedType, true);
            request.AddParameter(nameof(page), page, true);
            request.AddParameter(nameof(perPage), perPage, true);

            return ExecuteAsync<IEnumerable<FeedItemResponse>>(request, token);
        }
    }
}
