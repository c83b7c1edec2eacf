/*
 * Contract for the current user's duties: a list of duty items and a summary info response.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Duty;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IDutyLogic
	{
		Task<IEnumerable<DutyUserItemResponse>> GetMyDutiesAsync(CancellationToken token);
		Task<UserDutiesInfoResponse> GetMyDutiesInfoAsync(CancellationToken token);
	}
}
