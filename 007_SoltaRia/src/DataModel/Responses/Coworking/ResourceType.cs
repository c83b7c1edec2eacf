using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Coworking
{
    /// <summary>
    /// Booking rules for one resource type: time window, duration range and step, capacity range,
    /// and the date period that can be booked.
    /// </summary>
    public class ResourceType
    {
        [JsonProperty("resourceType")]
        public string Type { get; set; }

        [JsonProperty("resourceTypeDescription")]
        public string Description { get; set; }
        
        [JsonProperty("availableFrom")]
        public TimeSpan? AvailableFrom { get; set; }
        
        [JsonProperty("availableTo")]
        public TimeSpan? AvailableTo { get; set; }
        
        /// <summary>
        /// These flags default to true, so a payload that leaves them out keeps the matching
        /// control on; only an explicit false turns it off.
        /// </summary>
        [JsonProperty("availableToEnabled")]
        public bool IsAvailableToEnabled { get; set; } = true;
        
        /// <summary>
        /// Per-date overrides of AvailableFrom and AvailableTo for single calendar days.
        /// </summary>
        [JsonProperty("calendarParameters")]
        public IEnumerable<ResourceTypeCalendarParameters> CalendarParameters { get; set; }
        
        [JsonProperty("minDuration")]
        public TimeSpan? MinDuration { get; set; }
        
        [JsonProperty("maxDuration")]
        public TimeSpan? MaxDuration { get; set; }
        
        [JsonProperty("defaultDuration")]
        public TimeSpan? DefaultDuration { get; set; }
        
        /// <summary>
        /// Durations are nullable; for example, a minimum of 0:30, a step of 0:30 and a maximum of
        /// 2:00 give the choices 0:30, 1:00, 1:30 and 2:00.
        /// </summary>
        [JsonProperty("durationStep")]
        public TimeSpan? DurationStep { get; set; }
        
        [JsonProperty("durationEnabled")]
        public bool IsDurationEnabled { get; set; } = true;
        
        [JsonProperty("timeStep")]
        public TimeSpan? TimeStep { get; set; }
        
        [JsonProperty("maxFromOffset")]
        [Obsolete]
        public TimeSpan? MaxFromOffset { get; set; }

        [JsonProperty("availablePeriodFrom")]
        public DateTime? AvailablePeriodFrom { get; set; }
        
        [JsonProperty("availablePeriodTo")]
        public DateTime? AvailablePeriodTo { get; set; }
        
        [JsonProperty("minCapacity")]
        public int? MinCapacity { get; set; }
        
        [JsonProperty("maxCapacity")]
        public int? MaxCapacity { get; set; }
        
        [JsonProperty("capacityEnabled")]
        public bool IsCapacityEnabled { get; set; } = true;
        
        [JsonProperty("fullDay")]
        public bool FullDay { get; set; }
        
        /// <summary>
        /// When set, a start time in the past is moved to the current time, shifted by
        /// CoerceTimeToNowOffset when that is given.
        /// </summary>
        [JsonProperty("shouldCoerceTimeToNow")]
        public bool ShouldCoerceTimeToNow { get; set; }
        
        [JsonProperty("coerceTimeToNowOffset")]
        public TimeSpan? CoerceTimeToNowOffset { get; set; }
        
        [JsonProperty("supportsVdi")]
        public bool SupportsVdi { get; set; }
    }
}
