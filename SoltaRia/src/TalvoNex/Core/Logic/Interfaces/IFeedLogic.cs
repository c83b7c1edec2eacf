/*
 * Reads one page of the feed of the given type. Paging starts at page 1, with 10 items per page by
 * default.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Feed;
using DataModel.Responses.Feed;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IFeedLogic
    {
        Task<IEnumerable<FeedItemResponse>> GetFeedAsync(FeedType feedType, CancellationToken token, int page = 1, int perPage = 10);
    }
}
