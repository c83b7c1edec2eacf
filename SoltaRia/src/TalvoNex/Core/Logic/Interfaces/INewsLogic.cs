/*
 * Declares asynchronous news calls for details, paged lists, magazine content and emergency news.
 */
using DataModel.Enums.News;
using DataModel.News;
using DataModel.Responses.News;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface INewsLogic
	{
		/// <summary>
		/// Marked obsolete, and the attribute's message sends callers to IPulseNewsLogic instead.
		/// </summary>
		[System.Obsolete("Please, use `IPulseNewsLogic`")]
		Task<NewsModel> GetNewsDetailsAsync(int id, string groupName, CancellationToken token);
		Task<NewsListModel> GetList(CancellationToken token, string lastId, NewsType type);
		Task<string> GetMagazineAsync(CancellationToken token, int id);

		/// <summary>
		/// Only this call lets the token be omitted.
		/// </summary>
		Task<IEnumerable<EmergencyNewsItemResponse>> GetEmergencyNewsAsync(CancellationToken token = default);
	}
}
