using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Responses.Geo
{
	/// <summary>
	///     Модель геоточки
	/// </summary>
	public class GeoPoint
	{
		/// <summary>
		///     Широта
		/// </summary>
		[JsonProperty("lat")]
		public double Latitude { get; set; }

		/// <summary>
		///     Долгота
		/// </summary>
		[JsonProperty("lon")]
		public double Longitude { get; set; }
	}
}
