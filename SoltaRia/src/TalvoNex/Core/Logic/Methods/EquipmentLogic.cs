/*
 * Fetches equipment with a single parameterless GET to the equipment route and returns the
 * inherited ExecuteAsync result as a sequence of EquipmentResponse, passing the caller's token
 * straight through.
 */
using DataModel.Responses.Equipment;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class EquipmentLogic : BaseLogic, IEquipmentLogic
    {
        public EquipmentLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {

        }

        public Task<IEnumerable<EquipmentResponse>> GetMyEquipment(CancellationToken token)
        {
            var request = new RestRequest("equipment");
            return ExecuteAsync<IEnumerable<EquipmentResponse>>(request, token);
        }
    }
}
