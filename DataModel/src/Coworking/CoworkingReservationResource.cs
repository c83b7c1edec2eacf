/*
 * One booked resource within a reservation, linked back by ReservationId and described by type,
 * name, features and position. Floor is still mapped from JSON but marked obsolete, so the
 * compiler warns wherever code reads or writes it. GenericFloor carries the floor as a string
 * instead.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class CoworkingReservationResource
    {
        [JsonProperty("reservationId")]
        public string ReservationId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("resourceType")]
        public string ResourceType { get; set; }

        [JsonProperty("resourceTypeDescription")]
        public string ResourceTypeDescription { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Features arrive as plain strings with no further structure.
        /// </summary>
        [JsonProperty("features")]
        public IEnumerable<string> Features { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so an absent index stays null rather than 0.
        /// </summary>
        [JsonProperty("index")]
        public int? Index { get; set; }

        /// <summary>
        /// Floor is deprecated
        /// </summary>
        [JsonProperty("floor")]
        [System.Obsolete]
        public int? Floor { get; set; }

        [JsonProperty("genericFloor")]
        public string GenericFloor { get; set; }
    }
}
