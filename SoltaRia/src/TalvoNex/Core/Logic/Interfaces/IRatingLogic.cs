/*
 * Declares one asynchronous call that submits a rating and returns a bool.
 */
using DataModel.Requests.Rating;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IRatingLogic
	{
		Task<bool> Rate(RatingCreateRequest data, CancellationToken token);
	}
}
