using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель сохраненного маршрута заказчика
    /// Named route; Id is nullable so a route without an id is left unset instead of reading as 0.
    /// </summary>
    public class TransferRoute
    {
        /// <summary>
        /// Saved route; id is null until saved.
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("route")]
        public TransferRoutePoint[] Route { get; set; }
    }
}
