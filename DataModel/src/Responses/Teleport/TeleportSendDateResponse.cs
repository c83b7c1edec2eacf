/*
 * JSON reply that carries one date, which is null when the key is absent.
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Teleport
{
    public class TeleportSendDateResponse
    {
        [JsonProperty("date")]
        public DateTime? Date { get; set; }
    }
}
