using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Geo
{
	/// <summary>
	/// Модель геомаршрута
	///     Модель маршрута (между двумя точками)
	/// </summary>
	public class GeoRoute
	{
		/// <summary>
		/// Null when no duration could be computed.
		///     Продолжительность
		/// </summary>
		[JsonProperty("duration")]
		public TimeSpan? Duration { get; set; }
	}
}
