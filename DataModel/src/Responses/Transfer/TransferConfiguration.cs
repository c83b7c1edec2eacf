using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Модель возможной конфигурации машины
    /// Order limits and options for transfers.
    /// </summary>
    public class TransferConfiguration
    {
        /// <summary>
        /// Passenger limit and waiting times per route point for this car setup.
        /// Max passengers allowed for order. Nullable
        /// </summary>
        [JsonProperty("maxPassengers")]
        public int? MaxPassengers { get; set; }

        /// <summary>
        /// Waiting options arrive as TimeSpan values per point.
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
