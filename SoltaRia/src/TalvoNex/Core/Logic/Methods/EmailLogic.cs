/*
 * Sends an email through the service: SendAsync serializes the model as the JSON body of a POST to
 * the email route and passes on the bool from the base ExecuteAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.Email;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    /// <inheritdoc />
    public class EmailLogic : BaseLogic, IEmailLogic
    {
        public EmailLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService) { }

        public Task<bool> SendAsync(EmailRequestModel emailModel, CancellationToken token)
        {
            var request = new RestRequest("email", Method.Post).AddJsonBody(emailModel);
            return ExecuteAsync(request, token);
        }
    }
}
