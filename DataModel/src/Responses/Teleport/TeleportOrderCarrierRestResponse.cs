/*
 * Carrier of a Teleport order, read from JSON as an identifier and a name.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportOrderCarrierRestResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
