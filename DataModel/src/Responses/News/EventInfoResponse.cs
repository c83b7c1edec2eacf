/*
 * Describes an event linked to a news item: its time span, place and attendance, and whether the
 * current user has joined. All properties map to explicit camel-case JSON names.
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    /// <summary>
    /// Event attached to a news item; subscribing goes by AppointmentGuid.
    /// </summary>
    public class EventInfoResponse
    {
        [JsonProperty("appointmentGuid")]
        public string AppointmentGuid { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        /// <summary>
        /// Start and End are nullable, so an event without a time keeps null.
        /// </summary>
        [JsonProperty("start")]
        public DateTime? Start { get; set; }

        [JsonProperty("end")]
        public DateTime? End { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        /// <summary>
        /// CountOfAttendees is an int, while the participant limit arrives as a string.
        /// </summary>
        [JsonProperty("countOfAttendees")]
        public int CountOfAttendees { get; set; }

        /// <summary>
        /// Empty when there is no limit.
        /// </summary>
        [JsonProperty("limitParticipants")]
        public string LimitParticipants { get; set; }

        [JsonProperty("isFinished")]
        public bool IsFinished { get; set; }

        [JsonProperty("isLimitExhausted")]
        public bool IsLimitExhausted { get; set; }

        [JsonProperty("isJoined")]
        public bool IsJoined { get; set; }
    }
}
