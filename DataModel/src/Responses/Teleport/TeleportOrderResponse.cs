/*
 * Summary of a Teleport order read from JSON: number, status, start and finish addresses and
 * creation time. The full detail is nested under "details".
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportOrderResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("orderStatus")]
        public string OrderStatus { get; set; }

        [JsonProperty("startAddress")]
        public string StartAddress { get; set; }

        [JsonProperty("finishAddress")]
        public string FinishAddress { get; set; }

        [JsonProperty("created")]
        public DateTime? Created { get; set; }

        /// <summary>
        /// Null when the payload has no "details" key.
        /// </summary>
        [JsonProperty("details")]
        public TeleportOrderDetailResponse Details { get; set; }
    }
}
