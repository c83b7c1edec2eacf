using Newtonsoft.Json;

namespace DataModel.Requests.Teleport
{
    /// <summary>
    /// Груз(ы) для перемещения
    /// </summary>
    public class TeleportOrderGoodsRequest
    {
        /// <summary>
        /// Товар/статья
        /// </summary>
        [JsonProperty("good")]
        public TeleportOrderGoodRequest Good { get; set; }
    }
}
