using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Named route; Id is nullable so a route without an id is left unset instead of reading as 0.
    /// </summary>
    public class TransferRoute
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("route")]
        public TransferRoutePoint[] Route { get; set; }
    }
}
