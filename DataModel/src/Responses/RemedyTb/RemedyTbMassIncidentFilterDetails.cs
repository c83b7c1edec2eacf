/*
 * Holds the lists of values for filtering mass incidents, mapped from JSON by Newtonsoft under the
 * camelCase keys in the attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.RemedyTb
{
    public class RemedyTbMassIncidentFilterDetails
    {
        [JsonProperty("statuses")]
        public IEnumerable<string> Statuses { get; set; }

        [JsonProperty("categories")]
        public IEnumerable<string> Categories { get; set; }

        [JsonProperty("regions")]
        public IEnumerable<string> Regions { get; set; }

        [JsonProperty("networkSegments")]
        public IEnumerable<string> NetworkSegments { get; set; }

        /// <summary>
        /// Unlike the other plural keys, this one is "serviceImpactList"; a missing key leaves the
        /// list null.
        /// </summary>
        [JsonProperty("serviceImpactList")]
        public IEnumerable<string> ServiceImpactList { get; set; }
    }
}
