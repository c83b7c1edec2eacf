using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Order limits and options for transfers.
    /// </summary>
    public class TransferConfiguration
    {
        /// <summary>
        /// Max passengers allowed for order. Nullable
        /// </summary>
        [JsonProperty("maxPassengers")]
        public int? MaxPassengers { get; set; }

        /// <summary>
        /// Available waiting options
        /// </summary>
        [JsonProperty("waitingOptions")]
        public IEnumerable<TimeSpan> WaypointWaitingOptions { get; set; }

        /// <summary>
        /// Transport kinds that can be ordered.
        /// </summary>
        [JsonProperty("transportations")]
        public IEnumerable<TransferTransportation> Transportations { get; set; }
    }
}
