/*
 * Coworking reservation read from JSON, carrying its time window, location, booked resources,
 * owner and attendees, car data, info block and display badge. It implements IEvent by mapping
 * Start and End onto From and To. Code that handles generic events therefore sees the
 * reservation's window without needing separate fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Definitions.Interfaces;
using DataModel.Responses.Bpm;
using DataModel.Responses.Directory;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class CoworkingReservation : IEvent
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("from")]
        public DateTime? From { get; set; }

        [JsonProperty("to")]
        public DateTime? To { get; set; }

        /// <summary>
        /// These are explicit interface implementations, so Start and End are visible only through
        /// an IEvent reference. Both stay null when the JSON has no from or to.
        /// </summary>
        DateTime? IEvent.Start => From;

        DateTime? IEvent.End => To;

        [JsonProperty("coworkingId")]
        public string CoworkingId { get; set; }

        [JsonProperty("coworkingAddress")]
        public string CoworkingAddress { get; set; }

        [JsonProperty("coworkingName")]
        public string CoworkingName { get; set; }

        [JsonProperty("coworkingAlias")]
        public string CoworkingAlias { get; set; }

        [JsonProperty("resources")]
        public IList<CoworkingReservationResource> Resources { get; set; }

        [JsonProperty("user")]
        public CoworkingUser User { get; set; }

        [JsonProperty("appointmentAttendees")]
        public IEnumerable<CoworkingUser> AppointmentAttendees { get; set; }

        /// <summary>
        /// Returns the first entry of Resources, or null when Resources is null or empty.
        /// JsonIgnore keeps this derived value out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public CoworkingReservationResource MainResource => Resources?.FirstOrDefault();

        /// <summary>
        /// Nullable, so a missing attendee key can be told apart from an explicit false.
        /// </summary>
        [JsonProperty("attendee")]
        public bool? IsAttendee { get; set; }

        [JsonProperty("type")]
        public CoworkingType Type { get; set; }

        [JsonProperty("metro")]
        public CoworkingMetro Metro { get; set; }

        [JsonProperty("carInfo")]
        public string CarInfo { get; set; }

        [JsonProperty("carLicensePlate")]
        public string CarLicensePlate { get; set; }

        [JsonProperty("info")]
        public CoworkingReservationInfo Info { get; set; }

        /// <summary>
        /// Not nullable, so an absent hasScheme key deserializes as false.
        /// </summary>
        [JsonProperty("hasScheme")]
        public bool HasScheme { get; set; }

        [JsonProperty("badgeColor")]
        public string BadgeColor { get; set; }

        [JsonProperty("badgeText")]
        public string BadgeText { get; set; }
    }
}
