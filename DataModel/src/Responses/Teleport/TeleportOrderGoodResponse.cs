/*
 * A single good read from JSON: name, dimensions, weight, price and quantity. Each number is
 * nullable, so an absent key stays null instead of zero.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportOrderGoodResponse
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("length")]
        public double? Length { get; set; }

        [JsonProperty("width")]
        public double? Width { get; set; }

        [JsonProperty("height")]
        public double? Height { get; set; }

        [JsonProperty("weight")]
        public double? Weight { get; set; }

        [JsonProperty("price")]
        public int? Price { get; set; }

        [JsonProperty("quantity")]
        public int? Quantity { get; set; }
    }
}
