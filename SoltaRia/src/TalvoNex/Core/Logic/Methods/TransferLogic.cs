/*
 * Maps the transfer API onto typed async methods, each building one RestRequest and handing it,
 * with the caller's cancellation token, to the inherited ExecuteAsync for a deserialized result.
 * Reads are GETs, while cancel, check, estimate and create are POSTs, and the last three carry a
 * TransferOrder as JSON. The two order-list methods turn optional filters into query parameters.
 * No fields are declared here, so the methods share only what the base class holds and need no
 * particular call order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Definitions.Extensions;
using DataModel.Enums.Transfer;
using DataModel.Responses.Transfer;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class TransferLogic : BaseLogic, ITransferLogic
    {
        public TransferLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {

        }

        public Task<TransferOrder> GetNearestAsync(CancellationToken token)
        {
            var request = new RestRequest("transfer/nearest");
            return ExecuteAsync<TransferOrder>(request, token);
        }

        public Task<TransferUserProfile> GetUserProfileAsync(CancellationToken token)
        {
            var request = new RestRequest("transfer/profile");
            return ExecuteAsync<TransferUserProfile>(request, token);
        }

        /// <summary>
        /// The id is an int, so putting it into the path needs no escaping; CancelOrderAsync builds
        /// on the same path.
        /// </summary>
        public Task<TransferOrder> GetOrderDetailsAsync(int orderId, CancellationToken token)
        {
            var request = new RestRequest($"transfer/order/{orderId}");
            return ExecuteAsync<TransferOrder>(request, token);
        }

        public Task<TransferConfiguration> GetConfigurationAsync(CancellationToken token)
        {
            var request = new RestRequest("transfer/config");
            return ExecuteAsync<TransferConfiguration>(request, token);
        }

        public Task<IEnumerable<TransferRoute>> GetSavedRoutesAsync(CancellationToken token)
        {
            var request = new RestRequest("transfer/saved-routes");
            return ExecuteAsync<IEnumerable<TransferRoute>>(request, token);
        }

        public Task<IEnumerable<TransferUserProfile>> SearchUserAsync(string searchQuery, CancellationToken token)
        {
            var request = new RestRequest("transfer/user");
            // nameof yields the C# parameter name, so the wire name is searchQuery and renaming
            // the argument changes the request; the same holds for every nameof query parameter
            // below.
            request.AddQueryParameter(nameof(searchQuery), searchQuery);
            return ExecuteAsync<IEnumerable<TransferUserProfile>>(request, token);
        }


        /// <summary>
        /// offset and fetch are sent as plain numbers, for example offset 40 with fetch 20 becomes
        /// offset=40&amp;fetch=20, and the remaining arguments narrow the list.
        /// </summary>
        public Task<TransferOrdersResponse> GetOrdersAsync(CancellationToken token,
            int offset = 0,
            int fetch = 20,
            TransferHumanOrderStatus? status = null,
            string? humanId = null,
            DateTime? startCreateDate = null,
            DateTime? endCreateDate = null,
            DateTime? startDepartureDate = null,
            DateTime? endDepartureDate = null)
        {
            var request = new RestRequest("transfer/orders");
            request.AddQueryParameter(nameof(offset), $"{offset}");
            request.AddQueryParameter(nameof(fetch), $"{fetch}");
            // Interpolating a null status gives an empty string, so status= is still sent; a set
            // value is sent as the enum member's name.
            request.AddQueryParameter(nameof(status), $"{status}");
            // humanId is likewise sent as an empty value when null.
            request.AddQueryParameter(nameof(humanId), humanId ?? "");
            // The round-trip "o" format keeps fractional seconds and the offset or Z for local and
            // UTC values; a null date passes null as the value rather than an empty string.
            request.AddQueryParameter(nameof(startCreateDate), startCreateDate?.ToString("o"));
            request.AddQueryParameter(nameof(endCreateDate), endCreateDate?.ToString("o"));
            request.AddQueryParameter(nameof(startDepartureDate), startDepartureDate?.ToString("o"));
            request.AddQueryParameter(nameof(endDepartureDate), endDepartureDate?.ToString("o"));

            return ExecuteAsync<TransferOrdersResponse>(request, token);
        }

        /// <summary>
        /// Builds the same query as GetOrdersAsync against the active-orders path, so a change to
        /// the filters has to be made in both methods.
        /// </summary>
        public Task<TransferOrdersResponse> GetActiveOrdersAsync(CancellationToken token,
            int offset = 0,
            int fetch = 20,
            TransferHumanOrderStatus? status = null,
            string? humanId = null,
            DateTime? startCreateDate = null,
            DateTime? endCreateDate = null,
            DateTime? startDepartureDate = null,
            DateTime? endDepartureDate = null)
        {
            var request = new RestRequest("transfer/orders/active");
            request.AddQueryParameter(nameof(offset), $"{offset}");
            request.AddQueryParameter(nameof(fetch), $"{fetch}");
            request.AddQueryParameter(nameof(status), $"{status}");
            request.AddQueryParameter(nameof(humanId), humanId ?? "");
            request.AddQueryParameter(nameof(startCreateDate), startCreateDate?.ToString("o"));
            request.AddQueryParameter(nameof(endCreateDate), endCreateDate?.ToString("o"));
            request.AddQueryParameter(nameof(startDepartureDate), startDepartureDate?.ToString("o"));
            request.AddQueryParameter(nameof(endDepartureDate), endDepartureDate?.ToString("o"));

            return ExecuteAsync<TransferOrdersResponse>(request, token);
        }

        public Task<TransferOrder> CancelOrderAsync(int orderId, CancellationToken token)
        {
            // POST with no body: the path alone identifies the order, and the reply is read as a
            // TransferOrder.
            var request = new RestRequest($"transfer/order/{orderId}/cancel", Method.Post);
            return ExecuteAsync<TransferOrder>(request, token);
        }

        public Task<IEnumerable<TransferOrderStatus>> GetStatusesAsync(CancellationToken token)
        {
            var request = new RestRequest("transfer/statuses");
            return ExecuteAsync<IEnumerable<TransferOrderStatus>>(request, token);
        }

        public Task<TransferCheckOrderResponse> CheckOrderAsync(TransferOrder order, CancellationToken token)
        {
            // Check, estimate and create all send the same TransferOrder shape as JSON, so one
            // order object can be passed to each.
            var request = new RestRequest("transfer/order/check", Method.Post);
            request.AddJsonBody(order);
            return ExecuteAsync<TransferCheckOrderResponse>(request, token);
        }

        public Task<TransferEstimateOrderResponse> EstimateOrderAsync(TransferOrder order, CancellationToken token)
        {
            var request = new RestRequest("transfer/order/estimate", Method.Post);
            request.AddJsonBody(order);
            return ExecuteAsync<TransferEstimateOrderResponse>(request, token);
        }

        public Task<TransferOrder> CreateOrderAsync(TransferOrderAction? orderAction, TransferOrder order, CancellationToken token)
        {
            var request = new RestRequest("transfer/order/create", Method.Post);
            // orderAction goes in the query string, while the order itself goes in the body.
            request.AddQueryParameter(nameof(orderAction), orderAction);
            request.AddJsonBody(order);
            return ExecuteAsync<TransferOrder>(request, token);
        }
    }
}
