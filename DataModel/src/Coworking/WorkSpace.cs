/*
 * Coworking location read from JSON: identity, type, alias, address, contact data, working hours,
 * photo, message box content and the resource types it offers. Several fields are nullable or
 * plain strings, so their values are carried through as given without parsing or defaults.
 */
using System;
using System.Collections.Generic;
using DataModel.Responses.Coworking;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class WorkSpace
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public CoworkingType Type { get; set; }

        [JsonProperty("alias")]
        public string Alias { get; set; }

        /// <summary>
        /// Obsolete members still deserialize. The attribute only makes the compiler warn where
        /// code uses them.
        /// </summary>
        [JsonProperty("description")]
        [Obsolete]
        public string Description { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// Stays null when utcOffset is missing, so consumers must handle an unknown offset.
        /// </summary>
        [JsonProperty("utcOffset")]
        public TimeSpan? UtcOffset { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("workingHours")]
        public string WorkingHours { get; set; }

        [JsonProperty("photo")]
        public string Photo { get; set; }

        /// <summary>
        /// Both availability bounds are raw strings, so no time parsing or validation happens
        /// during deserialization.
        /// </summary>
        [JsonProperty("availableFrom")]
        [Obsolete("Change to timespan type")]
        public string AvailableFrom { get; set; }

        [JsonProperty("availableTo")]
        [Obsolete("Change to date type")]
        public string AvailableTo { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("messageBoxTitle")]
        public string MessageBoxTitle { get; set; }

        [JsonProperty("messageBoxText")]
        public string MessageBoxText { get; set; }

        /// <summary>
        /// Null means the JSON did not say whether the message box starts expanded.
        /// </summary>
        [JsonProperty("messageBoxExpanded")]
        public bool? IsMessageBoxExpanded { get; set; }

        [JsonProperty("resourceTypes")]
        public IEnumerable<ResourceType> ResourceTypes { get; set; }
    }
}
