using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Wraps the transport checks; the parameterless constructor is there for deserialization.
    /// </summary>
    public class TransferCheckOrderResponse
    {
        public TransferCheckOrderResponse() { }

        /// <summary>
        /// Stores the given array as passed; calling with no arguments gives an empty array.
        /// </summary>
        public TransferCheckOrderResponse(params TransferTransportCheck[] transportChecks)
        {
            TransportChecks = transportChecks;
        }

        [JsonProperty("transportChecks")]
        public TransferTransportCheck[] TransportChecks { get; set; }
    }
}
