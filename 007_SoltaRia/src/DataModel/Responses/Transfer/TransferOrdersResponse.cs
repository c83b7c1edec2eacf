using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель списка заказов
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
        /// </summary>
        [JsonProperty("total")]
        public int? Total { get; set; }
    }
}
