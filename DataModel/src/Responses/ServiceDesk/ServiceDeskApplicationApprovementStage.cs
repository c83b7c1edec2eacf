/*
 * One approval stage of a service desk application, read from JSON: its level, its date, whether
 * it is current, and the approval items it contains.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    public class ServiceDeskApplicationApprovementStage
    {
        [JsonProperty("level")]
        public int Level { get; set; }

        /// <summary>
        /// Null when the payload has no "approved" value, which keeps it apart from an explicit
        /// false.
        /// </summary>
        [JsonProperty("approved")]
        public bool? IsApproved { get; set; }

        [JsonProperty("date")]
        public DateTime? Date { get; set; }

        [JsonProperty("isCurrentStage")]
        public bool IsCurrentStage { get; set; }

        [JsonProperty("items")]
        public IEnumerable<ServiceDeskApplicationApprovementStageItem> Items { get; set; }
    }
}
