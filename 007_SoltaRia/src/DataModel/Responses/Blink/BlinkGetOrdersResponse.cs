using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// One page of orders; Count, Limit and Offset come with it, so the next page starts at Offset
    /// plus Limit.
    /// </summary>
    public class BlinkGetOrdersResponse
    {
        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("limit")]
        public int Limit { get; set; }

        [JsonProperty("offset")]
        public int Offset { get; set; }

        [JsonProperty("orders")]
        public IEnumerable<BlinkOrder> Orders { get; set; }
    }
}
