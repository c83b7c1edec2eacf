using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Geo
{
    /// <summary>
    /// Модель геомаршрута
    /// </summary>
    public class GeoRoute
    {
        /// <summary>
        /// Null when no duration could be computed.
        /// </summary>
        [JsonProperty("duration")]
        public TimeSpan? Duration { get; set; }
    }
}
