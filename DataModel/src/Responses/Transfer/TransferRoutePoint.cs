using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Stop on a transfer route; the location fields are fixed at construction while Index and
    /// WaitingTime stay settable.
    /// Point of a route; address and coordinates are set once through a constructor and cannot
    /// change afterwards.
    /// </summary>
    public class TransferRoutePoint
    {
        /// <summary>
        /// Convenience overload that wraps the coordinates in a TransferGeoPoint.
        /// Convenience overload that wraps raw latitude and longitude into a geo point before
        /// delegating.
        /// </summary>
        public TransferRoutePoint(string address, double lat, double lon, string locality, string region, string country, string shortAddress = null)
            : this(address, new TransferGeoPoint(lat, lon), locality, region, country, shortAddress)
        {
        }

        /// <summary>
        /// Json.NET uses this overload and matches the "geopoint" key to the geopoint parameter.
        /// Newtonsoft matches these parameter names to the JSON keys, so "geopoint" must keep its
        /// spelling for deserialization to fill GeoPoint.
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
        /// Index and WaitingTime stay settable because the constructor does not take them;
        /// Newtonsoft assigns them after construction.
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
}
