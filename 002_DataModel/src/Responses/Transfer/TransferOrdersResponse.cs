using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// A page of orders.
    /// </summary>
    public class TransferOrdersResponse
    {
        [JsonProperty("orders")]
        public IEnumerable<TransferOrder> Orders { get; set; }

        /// <summary>
        /// Count of all matching orders, not just those in this page; it may be null.
        /// </summary>
        [JsonProperty("total")]
        public int? Total { get; set; }
    }
}
