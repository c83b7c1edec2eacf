/*
 * Maps a registered car from camelCase JSON through Newtonsoft attributes; Added and Updated are
 * nullable, so missing timestamps deserialize to null rather than DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    /// <summary>
    /// Registered car; CanBeUpdated tells whether its details may still be edited.
    /// </summary>
    public class CoworkingCar
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("added")]
        public DateTime? Added { get; set; }

        [JsonProperty("updated")]
        public DateTime? Updated { get; set; }

        [JsonProperty("registrationNumber")]
        public string RegistrationNumber { get; set; }

        [JsonProperty("model")]
        public string Model { get; set; }

        /// <summary>
        /// Plain bool, so an absent canBeUpdated field reads as false.
        /// </summary>
        [JsonProperty("canBeUpdated")]
        public bool CanBeUpdated { get; set; }
    }
}
