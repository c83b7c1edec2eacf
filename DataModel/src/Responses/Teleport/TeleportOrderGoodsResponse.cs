/*
 * Wraps a good together with its packing flag inside a parcel.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    /// <summary>
    /// Любой 'груз' (название, размеры, вес)
    /// </summary>
    public class TeleportOrderGoodsResponse
    {
        /// <summary>
        /// Excluded from JSON, so it stays false unless code sets it.
        /// </summary>
        [JsonIgnore]
        public bool IsFirst { get; set; }

        [JsonProperty("good")]
        public TeleportOrderGoodResponse Good { get; set; }

        [JsonProperty("needPacking")]
        public bool? NeedPacking { get; set; }
    }
}
