/*
 * Maps vacation operations onto HTTP calls under the "bpm" prefix. Every method builds one
 * RestSharp request and returns the task from the inherited ExecuteAsync without awaiting it, so
 * the caller awaits and its token reaches the call. The two PUTs that carry data attach a JSON
 * body. Reads are GETs because no method is passed. The class holds no state besides the prefix
 * and what BaseLogic keeps, so calls need no particular order.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.Bpm;
using DataModel.Responses.Bpm;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class BpmLogic : BaseLogic, IBpmLogic
    {
        /// <summary>
        /// Relative prefix shared by every route in this class; RestSharp resolves it against the
        /// client's base address.
        /// </summary>
        private readonly string _baseUrl = "bpm";
        public BpmLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<VacationToSignItemResponse> GetNearestVacationAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/vacations/nearest");

            return ExecuteAsync<VacationToSignItemResponse>(request, token);
        }

        public Task ApproveVacationsPlanAsync(int planId, ApproveVacationPlanRequest data, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/vacations/plans/{planId}", Method.Put);
            request.AddJsonBody(data);

            // The non-generic ExecuteAsync yields a Task<bool>, as CovidLogic's return types show;
            // returning it as a plain Task here discards that value.
            return ExecuteAsync(request, token);
        }

        public Task<VacationsPlansToApproveDetailsResponse> GetVacationsPlanDetailsAsync(int planId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/vacations/plans/{planId}");

            return ExecuteAsync<VacationsPlansToApproveDetailsResponse>(request, token);
        }

        public Task<IEnumerable<VacationToSignItemResponse>> GetVacationsToSignAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/vacations/to-sign");
            
            return ExecuteAsync<IEnumerable<VacationToSignItemResponse>>(request, token);
        }

        public Task SignVacationAsync(int vacationId, SignVacationRequest data, CancellationToken token)
        {
            // The vacation id goes in the path and the signing data is serialized as the PUT body.
            var request = new RestRequest($"{_baseUrl}/vacations/to-sign/{vacationId}", Method.Put);
            request.AddJsonBody(data);

            return ExecuteAsync(request, token);
        }

        public Task<VacationResponse> GetVacationAsync(int vacationId, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/vacations/details/{vacationId}");

            return ExecuteAsync<VacationResponse>(request, token);
        }

        public Task RevokeVacationAsync(int vacationId, CancellationToken token)
        {
            // Revocation is a PUT with no body, so the id in the path alone selects the vacation.
            var request = new RestRequest($"{_baseUrl}/vacations/revoke/{vacationId}", Method.Put);

            return ExecuteAsync(request, token);
        }
    }
}
