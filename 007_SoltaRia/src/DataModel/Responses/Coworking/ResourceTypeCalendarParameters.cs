using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Coworking
{
    /// <summary>
    /// Availability for one calendar date; null bounds leave that bound unset for the day.
    /// </summary>
    public class ResourceTypeCalendarParameters
    {
        [JsonProperty("date")] 
        public DateTime Date { get; set; }

        [JsonProperty("availableFrom")]
        public TimeSpan? AvailableFrom { get; set; }
        
        [JsonProperty("availableTo")]
        public TimeSpan? AvailableTo { get; set; }
    }
}
