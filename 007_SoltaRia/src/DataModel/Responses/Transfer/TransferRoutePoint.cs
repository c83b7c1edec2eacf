using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Stop on a transfer route; the location fields are fixed at construction while Index and
    /// WaitingTime stay settable.
    /// </summary>
    public class TransferRoutePoint
    {
        /// <summary>
        /// Convenience overload that wraps the coordinates in a TransferGeoPoint.
        /// </summary>
        public TransferRoutePoint(string address, double lat, double lon, string locality, string region, string country, string shortAddress = null) : this(address, new TransferGeoPoint(lat, lon), locality, region, country, shortAddress) { }

        /// <summary>
        /// Json.NET uses this overload and matches the "geopoint" key to the geopoint parameter.
        /// </summary>
        [JsonConstructor]
        public TransferRoutePoint(string address, TransferGeoPoint geopoint, string locality, string region, string country, string shortAddress = null)
        {
            Address = address;
            ShortAddress = shortAddress;
            GeoPoint = geopoint;
            Locality = locality;
            Region = region;
            Country = country;
        }

        /// <summary>
        /// Position in the route, null until assigned.
        /// </summary>
        [JsonProperty("index")]
        public int? Index { get; set; }

        [JsonProperty("address")]
        public string Address { get; }

        [JsonProperty("shortAddress")]
        public string ShortAddress { get; }

        [JsonProperty("geopoint")]
        public TransferGeoPoint GeoPoint { get; }

        [JsonProperty("locality")]
        public string Locality { get; }

        [JsonProperty("region")]
        public string Region { get; }

        [JsonProperty("country")]
        public string Country { get; }

        /// <summary>
        /// Null when no waiting time is expected at this point.
        /// </summary>
        [JsonProperty("expected_waiting_time")]
        public TimeSpan? WaitingTime { get; set; }
    }

    /// <summary>
    /// Immutable latitude and longitude pair serialized as lat and lon.
    /// </summary>
    public class TransferGeoPoint
    {
        [JsonConstructor]
        public TransferGeoPoint(double lat, double lon)
        {
            Latitude = lat;
            Longitude = lon;
        }

        [JsonProperty("lat")]
        public double Latitude { get; }

        [JsonProperty("lon")]
        public double Longitude { get; }
    }
}
