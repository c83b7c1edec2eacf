/*
 * Holds the lists of values for filtering single incidents, mapped from JSON under the camelCase
 * keys in the attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.RemedyTb
{
    public class RemedyTbSingleIncidentFilterDetails
    {
        [JsonProperty("statuses")]
        public IEnumerable<string> Statuses { get; set; }

        [JsonProperty("priorities")]
        public IEnumerable<string> Priorities { get; set; }

        [JsonProperty("regions")]
        public IEnumerable<string> Regions { get; set; }

        /// <summary>
        /// This holds a list of strings even though its name and key are singular.
        /// </summary>
        [JsonProperty("clientType")]
        public IEnumerable<string> ClientType { get; set; }
    }
}
