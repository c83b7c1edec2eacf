using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Immutable latitude and longitude pair serialized as lat and lon.
    /// Immutable point; the JSON names lat and lon bind to the constructor parameters.
    /// </summary>
    public class TransferGeoPoint
    {
        /// <summary>
        /// The properties are get-only, so the constructor is the only way deserialization can set
        /// them.
        /// </summary>
        [JsonConstructor]
        public TransferGeoPoint(double lat, double lon)
        {
            this.Latitude = lat;
            this.Longitude = lon;
        }

        [JsonProperty("lat")]
        public double Latitude { get; }

        [JsonProperty("lon")]
        public double Longitude { get; }
    }
}
