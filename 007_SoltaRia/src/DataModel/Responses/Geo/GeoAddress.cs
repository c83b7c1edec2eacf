using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DataModel.Responses.Geo
{
    /// <summary>
    /// Immutable geocoded address built only through the validating constructor, also used by
    /// Json.NET.
    /// </summary>
    public class GeoAddress
    {
        [JsonConstructor]
        public GeoAddress(string value, double lat, double lon, string city = null, string settlement = null, string region = null, string street = null, string house = null)
        {
            // Rejects null, empty or whitespace-only address text.
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("Address value should be specified");

            // At least one of city or settlement must be present; both missing throws.
            if (string.IsNullOrWhiteSpace(city) && string.IsNullOrWhiteSpace(settlement))
                throw new ArgumentException("City or settlement value should be specified");

            Value = value;
            Latitude = lat;
            Longitude = lon;
            City = city;
            Settlement = settlement;
            Region = region;
            Street = street;
            House = house;
        }

        /// <summary>
        /// JsonRequired makes deserialization fail when the key is absent, before the constructor
        /// runs.
        /// </summary>
        [JsonProperty("value")]
        [JsonRequired]
        [Required]
        public string Value { get; }

        [JsonProperty("lat")]
        [JsonRequired]
        [Required]
        public double Latitude { get; }

        [JsonProperty("lon")]
        [JsonRequired]
        [Required]
        public double Longitude { get; }

        [JsonProperty("street")]
        public string Street { get; }

        [JsonProperty("house_number")]
        public string House { get; }

        [JsonProperty("city")]
        public string City { get; }

        [JsonProperty("settlement")]
        public string Settlement { get; }

        [JsonProperty("region")]
        public string Region { get; }

        /// <summary>
        /// Always the same fixed text and never serialized.
        /// </summary>
        [JsonIgnore]
        public string Country => "Россия";

        [JsonIgnore]
        public GeoPoint Point => new GeoPoint { Latitude = Latitude, Longitude = Longitude };
    }

    public class GeoPoint
    {
        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lon")]
        public double Longitude { get; set; }
    }
}
