/*
 * Lists the current user's equipment, with cancellation.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Equipment;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IEquipmentLogic {
		Task<IEnumerable<EquipmentResponse>> GetMyEquipment(CancellationToken token);
	}
}
