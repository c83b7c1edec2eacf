/*
 * Covers the teleport order flow: listing orders and fetching one order's details, the user's
 * access info, the nearest send date, the goods catalogue, and creating an order. Every read is a
 * GET with no arguments except the details call. Creation posts the request model as JSON and
 * returns the created order in the same shape as the list items.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.Teleport;
using DataModel.Responses.Teleport;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    public class TeleportLogic : BaseLogic, ITeleportLogic
    {
        private const string BASE_URL = "teleport";

        public TeleportLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client,context, debuggerService)
        {
        }

        public Task<IEnumerable<TeleportOrderResponse>> GetOrdersAsync(CancellationToken token)
        {
            var request = new RestRequest($"teleport/orders");

            return ExecuteAsync<IEnumerable<TeleportOrderResponse>>(request, token);
        }

        public Task<TeleportOrderDetailResponse> GetOrderDetailsAsync(string id, CancellationToken token)
        {
            // The id is concatenated into the path, so id 42 requests teleport/orders/42, and a
            // null id leaves the path ending in a slash.
            var request = new RestRequest($"teleport/orders/" + id);

            return ExecuteAsync<TeleportOrderDetailResponse>(request, token);
        }

        public Task<TeleportCurrentUserAccessInfoResponse> GetAccessUserInfoAsync(CancellationToken token)
        {
            var request = new RestRequest($"teleport/access-info");

            return ExecuteAsync<TeleportCurrentUserAccessInfoResponse>(request, token);
        }

        public Task<TeleportSendDateResponse> GetNearestSendDateAsync(CancellationToken token)
        {
            // A fixed sub-route under orders, read as a TeleportSendDateResponse.
            var request = new RestRequest($"teleport/orders/send-date");

            return ExecuteAsync<TeleportSendDateResponse>(request, token);
        }

        public Task<IEnumerable<TeleportBaseGoodResponse>> GetGoodsInfoAsync(CancellationToken token)
        {
            var request = new RestRequest($"teleport/goods");

            return ExecuteAsync<IEnumerable<TeleportBaseGoodResponse>>(request, token);
        }

        public Task<TeleportOrderResponse> CreateOrderAsync(TeleportOrderCreateRequest request, CancellationToken token)
        {
            // Named request1 because the method's parameter already uses the name request.
            // AddJsonBody serializes the whole create model as the POST body.
            var request1 = new RestRequest($"teleport/orders", Method.Post).AddJsonBody(request);

            return ExecuteAsync<TeleportOrderResponse>(request1, token);
        }
    }
}
