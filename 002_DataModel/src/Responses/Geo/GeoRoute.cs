using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Geo
{
	/// <summary>
	///     Модель маршрута (между двумя точками)
	/// </summary>
	public class GeoRoute
	{
		/// <summary>
		///     Продолжительность
		/// </summary>
		[JsonProperty("duration")]
		public TimeSpan? Duration { get; set; }
	}
}
