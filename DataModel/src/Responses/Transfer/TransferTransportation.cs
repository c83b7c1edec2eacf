using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель типа авто
    /// Type here is not nullable, so a missing "type" reads as the enum's default value.
    /// </summary>
    public class TransferTransportation
    {
        /// <summary>
        /// Car type value with its display name.
        /// </summary>
        [JsonProperty("type")]
        public TransferTransportationType Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
