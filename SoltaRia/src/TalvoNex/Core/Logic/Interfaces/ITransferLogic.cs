/*
 * Contract for the transfer service. It covers the nearest order, user profile and user search,
 * configuration, saved routes, paged and filtered order lists and statuses, and cancelling,
 * checking, estimating and creating orders. Every method is asynchronous and takes a cancellation
 * token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Transfer;
using DataModel.Responses.Transfer;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface ITransferLogic
    {
        Task<TransferOrder> GetNearestAsync(CancellationToken token);

        Task<TransferUserProfile> GetUserProfileAsync(CancellationToken token);

        Task<TransferOrder> GetOrderDetailsAsync(int orderId, CancellationToken token);

        Task<TransferConfiguration> GetConfigurationAsync(CancellationToken token);

        Task<IEnumerable<TransferRoute>> GetSavedRoutesAsync(CancellationToken token);

        Task<IEnumerable<TransferUserProfile>> SearchUserAsync(string searchQuery, CancellationToken token);

        /// <summary>
        /// Paging defaults to offset 0 and fetch 20, so the next page is requested with offset 20.
        /// Every filter, from status to the departure date range, defaults to null.
        /// </summary>
        Task<TransferOrdersResponse> GetOrdersAsync(
            CancellationToken token,
            int offset = 0,
            int fetch = 20,
            TransferHumanOrderStatus? status = null,
            string humanId = null,
            DateTime? startCreateDate = null,
            DateTime? endCreateDate = null,
            DateTime? startDepartureDate = null,
            DateTime? endDepartureDate = null
        );

        /// <summary>
        /// Takes the same parameters and defaults as GetOrdersAsync and returns the same response
        /// type.
        /// </summary>
        Task<TransferOrdersResponse> GetActiveOrdersAsync(
            CancellationToken token,
            int offset = 0,
            int fetch = 20,
            TransferHumanOrderStatus? status = null,
            string humanId = null,
            DateTime? startCreateDate = null,
            DateTime? endCreateDate = null,
            DateTime? startDepartureDate = null,
            DateTime? endDepartureDate = null
        );
        

        Task<IEnumerable<TransferOrderStatus>> GetStatusesAsync(CancellationToken token);

        Task<TransferOrder> CancelOrderAsync(int orderId, CancellationToken token);
        
        Task<TransferCheckOrderResponse> CheckOrderAsync(TransferOrder order, CancellationToken token);

        Task<TransferEstimateOrderResponse> EstimateOrderAsync(TransferOrder order, CancellationToken token);


        /// <summary>
        /// orderAction is nullable, so an order can be passed without an action value.
        /// </summary>
        Task<TransferOrder> CreateOrderAsync(TransferOrderAction? orderAction, TransferOrder order, CancellationToken token);
    }
}
