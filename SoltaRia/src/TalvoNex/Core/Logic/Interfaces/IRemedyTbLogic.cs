/*
 * Declares asynchronous calls for mass and single incidents: an access check, filtered and paged
 * lists, filter details for each kind of list, and an incident's comments.
 */
using DataModel.Enums;
using DataModel.Enums.RemedyTb;
using DataModel.Responses.Remedy;
using DataModel.Responses.RemedyTb;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IRemedyTbLogic
	{
		Task<bool> CheckMassIncidentsAccessAsync(CancellationToken token);

		/// <summary>
		/// Every parameter except the token is optional, and every filter defaults to null. Sorting
		/// defaults to ascending by event date, and paging defaults to 20 items from offset 0.
		/// </summary>
		Task<IEnumerable<RemedyTbMassIncidentResponse>> GetMassIncidentsAsync(
			CancellationToken token,
			string search = null,
			OrderType orderType = OrderType.Ascending,
			RemedyTbSortType orderByState = RemedyTbSortType.EventDate,
			string region = null,
			DateTime? fromEventDate = null,
			DateTime? toEventDate = null,
			DateTime? fromDeadline = null,
			DateTime? toDeadline = null,
			IEnumerable<string> statuses = null,
			IEnumerable<string> categories = null,
			IEnumerable<string> networkSegments = null,
			IEnumerable<string> serviceImpactList = null,
			int offset = 0,
			int fetch = 20);

		/// <summary>
		/// Has the same shape as the mass list, but filters by priorities and client type instead
		/// of categories, network segments and service impact.
		/// </summary>
		Task<IEnumerable<RemedyTbSingleIncidentResponse>> GetSingleIncidentsAsync(
			CancellationToken token,
			string search = null,
			OrderType orderType = OrderType.Ascending,
			RemedyTbSortType orderByState = RemedyTbSortType.EventDate,
			string region = null,
			DateTime? fromEventDate = null,
			DateTime? toEventDate = null,
			DateTime? fromDeadline = null,
			DateTime? toDeadline = null,
			IEnumerable<string> statuses = null,
			IEnumerable<string> priorities = null,
			IEnumerable<string> clientType = null,
			int offset = 0,
			int fetch = 20);

		Task<RemedyTbMassIncidentFilterDetails> GetMassIncidentFilterDetailsAsync(CancellationToken token);

		/// <summary>
		/// Comments default to descending order, the opposite of the incident lists.
		/// </summary>
		Task<IEnumerable<RemedyTbCommentResponse>> GetCommentsAsync(string incidentNumber, CancellationToken token, int offset = 0, int fetch = 20,
			OrderType orderType = OrderType.Descending);

		Task<RemedyTbSingleIncidentFilterDetails> GetSingleIncidentFilterDetailsAsync(CancellationToken token);
	}
}
