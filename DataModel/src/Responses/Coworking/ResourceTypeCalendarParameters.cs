using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Coworking
{
	/// <summary>
	/// Availability for one calendar date; null bounds leave that bound unset for the day.
	///     Параметры ресурса для дней
	/// </summary>
	public class ResourceTypeCalendarParameters
	{
		/// <summary>
		///     Дата
		/// </summary>
		[JsonProperty("date")]
		public DateTime Date { get; set; }

		/// <summary>
		///     Начало доступного времени
		/// </summary>
		[JsonProperty("availableFrom")]
		public TimeSpan? AvailableFrom { get; set; }

		/// <summary>
		///     Конец доступного времени
		/// </summary>
		[JsonProperty("availableTo")]
		public TimeSpan? AvailableTo { get; set; }
	}
}
