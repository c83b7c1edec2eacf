using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Type here is not nullable, so a missing "type" reads as the enum's default value.
    /// </summary>
    public class TransferTransportation
    {
        [JsonProperty("type")]
        public TransferTransportationType Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
