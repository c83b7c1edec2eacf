/*
 * JSON contract for one reservable coworking resource: its id, name, optional index, type, linked
 * resources, offered dates with start times, floor, features and kind, each under a camelCase JSON
 * name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class PossibleResourceReservationsModel
    {
        [JsonProperty("resourceId")] public string ResourceId { get; set; }

        [JsonProperty("name")] public string Name { get; set; }

        /// <summary>
        /// Nullable, so a JSON payload without "index" leaves this null rather than zero.
        /// </summary>
        [JsonProperty("index")] public int? Index { get; set; }

        [JsonProperty("resourceType")] public string ResourceType { get; set; }

        [JsonProperty("relatedResources")] public IList<RelatedResource> RelatedResources { get; set; }

        [JsonProperty("possibleDates")] public IList<PossibleDate> PossibleDates { get; set; }

        /// <summary>
        /// Obsolete integer floor kept beside GenericFloor, which carries the floor as text.
        /// </summary>
        [JsonProperty("floor")]
        [Obsolete]
        public int? Floor { get; set; }

        [JsonProperty("genericFloor")] public string GenericFloor { get; set; }

        [JsonProperty("features")] public IEnumerable<string> Features { get; set; }

        [JsonProperty("type")] public CoworkingType Type { get; set; }
    }
}
