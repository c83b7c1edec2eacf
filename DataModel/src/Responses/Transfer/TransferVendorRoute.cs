/*
 * One route a vendor can serve: a name, its points, a nullable type, and the tariff that applies.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    public class TransferVendorRoute
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("route")]
        public TransferRoutePoint[] Route { get; set; }

        [JsonProperty("type")]
        public TransferVendorRouteType? Type { get; set; }

        [JsonProperty("tariff")]
        public TransferVendorTariff Tariff { get; set; }
    }
}
