/*
 * Contract for the vacation workflow: plans to approve, vacations to sign, and single vacations to
 * read or revoke, each keyed by an int id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.Bpm;
using DataModel.Responses.Bpm;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IBpmLogic
	{
		Task<VacationToSignItemResponse> GetNearestVacationAsync(CancellationToken token);
		
		/// <summary>
		/// Plan methods take a planId and vacation methods take a vacationId. Both are ints, so
		/// passing one in place of the other still compiles.
		/// </summary>
		Task ApproveVacationsPlanAsync(int planId, ApproveVacationPlanRequest data, CancellationToken token);
		Task<VacationsPlansToApproveDetailsResponse> GetVacationsPlanDetailsAsync(int planId, CancellationToken token);
		Task<IEnumerable<VacationToSignItemResponse>> GetVacationsToSignAsync(CancellationToken token);
		Task SignVacationAsync(int vacationId, SignVacationRequest data, CancellationToken token);
		Task<VacationResponse> GetVacationAsync(int vacationId, CancellationToken token);
		Task RevokeVacationAsync(int vacationId, CancellationToken token);
	}
}
