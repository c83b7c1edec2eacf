using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DataModel.Responses.Geo
{
	/// <summary>
	/// Immutable geocoded address built only through the validating constructor, also used by
	/// Json.NET.
	///     Модель адреса
	/// </summary>
	public class GeoAddress
	{
		/// <summary>
		///     Конструктор
		/// </summary>
		[JsonConstructor]
		public GeoAddress(string                  value, double lat, double lon, string? city = null,
						  string?                 settlement = null,
						  string?                 region = null,
						  string?                 street = null,
						  [JsonProperty("house_number")] string? house = null)
		{
			// Rejects null, empty or whitespace-only address text.
			// Rejects null, empty and whitespace-only values, so an address deserialized through
			// this constructor always has readable text.
			if (string.IsNullOrWhiteSpace(value))
				throw new ArgumentException("Address value should be specified");
			// At least one of city or settlement must be present; both missing throws.
			// At least one locality is required; either city or settlement alone passes, and both
			// empty throws even when coordinates are present.
			if (string.IsNullOrWhiteSpace(city) && string.IsNullOrWhiteSpace(settlement))
				throw new ArgumentException("City or settlement value should be specified");

			// Fields are set only after both checks pass, so a failed construction never yields a
			// partial address.
			Value      = value;
			Latitude   = lat;
			Longitude  = lon;
			City       = city;
			Settlement = settlement;
			Region     = region;
			Street     = street;
			House      = house;
		}

		/// <summary>
		/// JsonRequired makes deserialization fail when the key is absent, before the constructor
		/// runs.
		///     Адрес, на русском языке
		/// </summary>
		[JsonProperty("value"), JsonRequired, Required]
		public string Value { get; }

		/// <summary>
		///     Широта
		/// </summary>
		[JsonProperty("lat"), JsonRequired, Required]
		public double Latitude { get; }

		/// <summary>
		///     Долгота
		/// </summary>
		[JsonProperty("lon"), JsonRequired, Required]
		public double Longitude { get; }

		/// <summary>
		///     Улица
		/// </summary>
		[JsonProperty("street")]
		public string? Street { get; }

		/// <summary>
		///     Номер дома
		/// </summary>
		[JsonProperty("house_number")]
		public string? House { get; }

		/// <summary>
		///     Город
		/// </summary>
		[JsonProperty("city")]
		public string? City { get; }

		/// <summary>
		///     Населенный пункт
		/// </summary>
		[JsonProperty("settlement")]
		public string? Settlement { get; }

		/// <summary>
		///     Регион
		/// </summary>
		[JsonProperty("region")]
		public string? Region { get; }

		/// <summary>
		/// Always the same fixed text and never serialized.
		///     Название страны, на русском языке
		/// </summary>
		[JsonIgnore]
		public string Country => "Россия";

		/// <summary>
		///     Геоточка
		/// </summary>
		[JsonIgnore]
		public GeoPoint Point => new GeoPoint
		{
			Latitude = Latitude,
			Longitude = Longitude
		};
	}
}
