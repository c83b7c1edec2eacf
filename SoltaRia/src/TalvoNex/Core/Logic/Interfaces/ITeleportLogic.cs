/*
 * Contract for Teleport service calls: listing orders and one order's details, the current user's
 * access info, the nearest send date and goods info, and creating an order. Every method is
 * asynchronous and takes a cancellation token.
 */
using DataModel.Responses.Teleport;
using DataModel.Requests.Teleport;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace TalvoNex.Core.Logic.Interfaces
{
   public interface ITeleportLogic
   {
      Task<IEnumerable<TeleportOrderResponse>> GetOrdersAsync(CancellationToken token);
      Task<TeleportOrderDetailResponse> GetOrderDetailsAsync(string id, CancellationToken token);
      Task<TeleportCurrentUserAccessInfoResponse> GetAccessUserInfoAsync(CancellationToken token);
      Task<TeleportSendDateResponse> GetNearestSendDateAsync(CancellationToken token);
      Task<IEnumerable<TeleportBaseGoodResponse>> GetGoodsInfoAsync(CancellationToken token);
      Task<TeleportOrderResponse> CreateOrderAsync(TeleportOrderCreateRequest request, CancellationToken token);
   }
}
