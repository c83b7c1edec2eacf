/*
 * Metro station details held by a coworking reservation: alias, line color, station name, duration
 * and coordinates. The numeric fields are nullable, so missing JSON keys stay null instead of
 * becoming zero.
 */
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class CoworkingMetro
    {
        [JsonProperty("alias")]
        public string Alias { get; set; }

        [JsonProperty("color")]
        public string Color { get; set; }

        [JsonProperty("station")]
        public string Station { get; set; }

        [JsonProperty("duration")]
        public int? Duration { get; set; }

        [JsonProperty("lat")]
        public double? Lat { get; set; }

        [JsonProperty("lon")]
        public double? Lon { get; set; }
    }
}
