/*
 * Declares asynchronous calls for the news feed: categories, paged lists, details, likes,
 * comments, views, counters, podcasts and events. The list calls share the paging parameters
 * offset and fetch, with fetch defaulting to 20, plus an optional startFromId.
 */
using DataModel.News;
using DataModel.Requests.Common;
using DataModel.Requests.News;
using DataModel.Responses.News;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IPulseNewsLogic
	{
		Task<IEnumerable<PulseNewsCategoryResponse>> GetNewsCategoriesAsync(CancellationToken token = default);

		Task<IEnumerable<PulseNewsResponse>> GetNewsAsync(
			string searchText = null,
			string categoryId = null,
			int? startFromId = null,
			int offset = 0,
			int fetch = 20,
			CancellationToken token = default);

		/// <summary>
		/// This overload filters by lists of group ids and nullable rubric ids rather than by one
		/// category id.
		/// </summary>
		Task<IEnumerable<PulseNewsResponse>> GetNewsAsync(
			string searchText = null,
			IEnumerable<string> groupIds = null,
			IEnumerable<int?> rubricIds = null,
			int? startFromId = null,
			int offset = 0,
			int fetch = 20,
			CancellationToken token = default);

		Task<IEnumerable<PulseNewsResponse>> GetIdaNewsAsync(
			int? startFromId = null,
			int offset = 0,
			int fetch = 20,
			CancellationToken token = default);

		/// <summary>
		/// Marked obsolete, and the message sends callers to the FileRef of a PulseNewsResponse
		/// instead.
		/// </summary>
		[System.Obsolete("Please, use `PulseNewsResponse.FileRef` to get details")]
		Task<PulseNewsDetailsResponse> GetNewsDetailsAsync(int id, CancellationToken token);

		/// <summary>
		/// Looks the item up by url, unlike the obsolete id-based call above.
		/// </summary>
		Task<PulseNewsDetailsResponse> GetNewsDetailsByUrlAsync(string url, CancellationToken token);

		Task ToggleLikeAsync(int id, CancellationToken token);

		/// <summary>
		/// Deleting and editing address the comment by url, while adding one takes the news id.
		/// </summary>
		Task DeleteCommentAsync(string url, CancellationToken token);

		Task AddCommentAsync(int id, AddCommentRequest request, CancellationToken token);

		Task EditCommentAsync(string url, TextRequest request, CancellationToken token);

		Task IncrementViewAsync(int id, CancellationToken token);

		Task<NewsCountersResponse> GetNewsCountersAsync(int id, CancellationToken token);

		Task<IEnumerable<CommentResponse>> GetAllNewsCommentsAsync(int id, CancellationToken token);

		/// <summary>
		/// Here the token is required and comes first, with the paging parameters after it.
		/// </summary>
		Task<IEnumerable<PulseNewsResponse>> GetPodcastsAsync(CancellationToken token, int offset = 0, int fetch = 20);

		Task<IEnumerable<PulseNewsResponse>> GetCorporateUniversityNewsAsync(
			int? startFromId = null,
			int offset = 0,
			int fetch = 20,
			CancellationToken token = default);

		Task<IEnumerable<EventInfoResponse>> GetEventsAsync(string url, CancellationToken token);

		/// <summary>
		/// Subscribing and unsubscribing identify an event by its appointment guid string.
		/// </summary>
		Task SubscribeEventAsync(string appointmentGuid, CancellationToken token);

		Task UnsubscribeEventAsync(string appointmentGuid, CancellationToken token);
	}
}
