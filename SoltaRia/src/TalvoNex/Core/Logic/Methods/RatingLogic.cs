/*
 * Sends a rating: Rate posts the RatingCreateRequest as a JSON body to the rate route and returns
 * the bool from the inherited non-generic ExecuteAsync, passing the caller's token through.
 */
using TalvoNex.Core.Logic.Interfaces;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Requests.Rating;
using System.Threading;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class RatingLogic : BaseLogic, IRatingLogic
    {
        public RatingLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<bool> Rate(RatingCreateRequest data, CancellationToken token)
        {
            var request = new RestRequest("rate", Method.Post)
                .AddJsonBody(data);
            return ExecuteAsync(request, token);
        }
    }
}
