using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Coworking
{
	/// <summary>
	///     Ресурс
	/// Booking rules for one resource type: time window, duration range and step, capacity range,
	/// and the date period that can be booked.
	/// </summary>
	public class ResourceType
	{
		/// <summary>
		///     Тип ресурса
		/// </summary>
		[JsonProperty("resourceType")]
		public string Type { get; set; }

		/// <summary>
		///     Описание
		/// </summary>
		[JsonProperty("resourceTypeDescription")]
		public string Description { get; set; }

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

		/// <summary>
		///     Список параметров на дни
		/// </summary>
		/// <summary>
		///     Минимальная длительность
		/// </summary>
		/// <summary>
		///     Максимальная длительность
		/// </summary>
		/// <summary>
		///     Продолжительность по умолчанию
		/// </summary>
		/// <summary>
		///     Кратность длительности
		/// </summary>
		/// <summary>
		///     Шаг для отображения в клиентах
		/// </summary>
		/// <summary>
		///     Глубина дней, указывающая максимальную дату бронирования
		/// </summary>
		/// <summary>
		///     Начало периода доступности
		/// </summary>
		/// <summary>
		///     Конец периода доступности
		/// </summary>
		/// <summary>
		///     Минимальное кол-во мест
		/// </summary>
		/// <summary>
		///     Максимальное кол-во мест
		/// </summary>
		/// <summary>
		///     Признак, что ресурс только на день
		/// </summary>
		/// <summary>
		///     Признак, что время не может быть указано в прошлом
		/// </summary>
		/// <summary>
		///     Отступ от текущего времени, от которого возможно выбирать
		/// </summary>
		/// <summary>
		///     Признак, что доступна связь с ресурсом
		/// </summary>
		/// <summary>
		///     Признак, что доступна валидация
		/// These flags default to true, so a payload that leaves them out keeps the matching
		/// control on; only an explicit false turns it off.
		/// </summary>
		[JsonProperty("availableToEnabled")]
		public bool IsAvailableToEnabled { get; set; } = true;

		/// <summary>
		///     Признак, что возможно указать длительность
		/// Per-date overrides of AvailableFrom and AvailableTo for single calendar days.
		/// </summary>
		[JsonProperty("calendarParameters")]
		public IEnumerable<ResourceTypeCalendarParameters> CalendarParameters { get; set; }

		[JsonProperty("minDuration")]
		public TimeSpan? MinDuration { get; set; }

		[JsonProperty("maxDuration")]
		public TimeSpan? MaxDuration { get; set; }

		[JsonProperty("defaultDuration")]
		public TimeSpan? DefaultDuration { get; set; }

		/// <summary>
		/// Durations are nullable; for example, a minimum of 0:30, a step of 0:30 and a maximum of
		/// 2:00 give the choices 0:30, 1:00, 1:30 and 2:00.
		/// </summary>
		[JsonProperty("durationStep")]
		public TimeSpan? DurationStep { get; set; }

		[JsonProperty("durationEnabled")]
		public bool IsDurationEnabled { get; set; } = true;

		/// <summary>
		///     Признак, что возможно указать кол-во мест
		/// </summary>
		[JsonProperty("timeStep")]
		public TimeSpan? TimeStep { get; set; }

		[JsonProperty("maxFromOffset")]
		[Obsolete]
		public TimeSpan? MaxFromOffset { get; set; }

		[JsonProperty("availablePeriodFrom")]
		public DateTime? AvailablePeriodFrom { get; set; }

		[JsonProperty("availablePeriodTo")]
		public DateTime? AvailablePeriodTo { get; set; }

		[JsonProperty("minCapacity")]
		public int? MinCapacity { get; set; }

		[JsonProperty("maxCapacity")]
		public int? MaxCapacity { get; set; }

		[JsonProperty("capacityEnabled")]
		public bool IsCapacityEnabled { get; set; } = true;

		[JsonProperty("fullDay")]
		public bool FullDay { get; set; }

		/// <summary>
		/// When set, a start time in the past is moved to the current time, shifted by
		/// CoerceTimeToNowOffset when that is given.
		/// </summary>
		[JsonProperty("shouldCoerceTimeToNow")]
		public bool ShouldCoerceTimeToNow { get; set; }

		[JsonProperty("coerceTimeToNowOffset")]
		public TimeSpan? CoerceTimeToNowOffset { get; set; }

		[JsonProperty("supportsVdi")]
		public bool SupportsVdi { get; set; }
	}
}
