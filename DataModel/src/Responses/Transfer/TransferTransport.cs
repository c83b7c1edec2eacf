/*
 * Transport read from JSON as a name and a nullable type; TransferTransportCheck reports on it.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    public class TransferTransport
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public TransferTransportType? Type { get; set; }
    }
}
