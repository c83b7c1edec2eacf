/*
 * Reads the current user's duty data from the "duty" service, as a list of duty items and as a
 * summary object. Both methods issue parameterless GETs under the shared prefix and return the
 * inherited ExecuteAsync task, naming the type it deserializes into.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Responses.Duty;
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class DutyLogic : BaseLogic, IDutyLogic
    {
        /// <summary>
        /// Relative route prefix, resolved by RestSharp against the client's base address.
        /// </summary>
        private readonly string _baseUrl = "duty";

        public DutyLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<IEnumerable<DutyUserItemResponse>> GetMyDutiesAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/my");

            return ExecuteAsync<IEnumerable<DutyUserItemResponse>>(request, token);
        }

        public Task<UserDutiesInfoResponse> GetMyDutiesInfoAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/my/info");

            return ExecuteAsync<UserDutiesInfoResponse>(request, token);
        }
    }
}
