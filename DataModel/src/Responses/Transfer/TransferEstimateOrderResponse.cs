using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Cost estimate for a planned order.
    /// </summary>
    public class TransferEstimateOrderResponse
    {
        /// <summary>
        /// If the response is null, then an order I can create
        /// </summary>
        [JsonProperty("cost")]
        public int? Cost { get; set; }
    }
}
