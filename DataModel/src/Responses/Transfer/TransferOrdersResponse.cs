using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель списка заказов
    /// A page of orders.
    /// </summary>
    public class TransferOrdersResponse
    {
        /// <summary>
        /// One page of orders with the total count for paging.
        /// </summary>
        [JsonProperty("orders")]
        public IEnumerable<TransferOrder> Orders { get; set; }

        /// <summary>
        /// Total can exceed the number of orders in this page.
        /// Count of all matching orders, not just those in this page; it may be null.
        /// </summary>
        [JsonProperty("total")]
        public int? Total { get; set; }
    }
}
