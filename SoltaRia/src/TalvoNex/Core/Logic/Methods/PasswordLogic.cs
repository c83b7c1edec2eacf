/*
 * Fetches password expiration details with a single GET to password/expiration. The request goes
 * through the shared BaseLogic execution path and passes the caller's cancellation token along, so
 * the caller can abort it.
 */
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Password;
using TalvoNex.Core.Logic.Interfaces;
using RestSharp;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    public class PasswordLogic : BaseLogic, IPasswordLogic
    {
        public PasswordLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<PasswordExpirationResponse> GetPasswordExpirationAsync(CancellationToken token)
        {
            var request = new RestRequest("password/expiration");
            return ExecuteAsync<PasswordExpirationResponse>(request, token);
        }
    }
}
