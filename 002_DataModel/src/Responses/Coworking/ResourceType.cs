using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Coworking
{
	/// <summary>
	///     Ресурс
	/// </summary>
	public class ResourceType
	{
		/// <summary>
		///     Тип ресурса
		/// </summary>
		[JsonProperty("resourceType")]
		public string Type { get; set; } = null!;

		/// <summary>
		///     Описание
		/// </summary>
		[JsonProperty("resourceTypeDescription")]
		public string? Description { get; set; }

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
		[JsonProperty("calendarParameters")]
		public IEnumerable<ResourceTypeCalendarParameters> CalendarParameters { get; set; } = null!;

		/// <summary>
		///     Минимальная длительность
		/// </summary>
		[JsonProperty("minDuration")]
		public TimeSpan? MinDuration { get; set; }

		/// <summary>
		///     Максимальная длительность
		/// </summary>
		[JsonProperty("maxDuration")]
		public TimeSpan? MaxDuration { get; set; }

		/// <summary>
		///     Продолжительность по умолчанию
		/// </summary>
		[JsonProperty("defaultDuration")]
		public TimeSpan? DefaultDuration { get; set; }

		/// <summary>
		///     Кратность длительности
		/// </summary>
		[JsonProperty("durationStep")]
		public TimeSpan? DurationStep { get; set; }

		/// <summary>
		///     Шаг для отображения в клиентах
		/// </summary>
		[JsonProperty("timeStep")]
		public TimeSpan? TimeStep { get; set; }

		/// <summary>
		///     Глубина дней, указывающая максимальную дату бронирования
		/// </summary>
		[JsonProperty("maxFromOffset"), Obsolete]
		public TimeSpan? MaxFromOffset { get; set; }

		/// <summary>
		///     Начало периода доступности
		/// </summary>
		[JsonProperty("availablePeriodFrom")]
		public DateTime? AvailablePeriodFrom { get; set; }

		/// <summary>
		///     Конец периода доступности
		/// </summary>
		[JsonProperty("availablePeriodTo")]
		public DateTime? AvailablePeriodTo { get; set; }

		/// <summary>
		///     Минимальное кол-во мест
		/// </summary>
		[JsonProperty("minCapacity")]
		public int? MinCapacity { get; set; }

		/// <summary>
		///     Максимальное кол-во мест
		/// </summary>
		[JsonProperty("maxCapacity")]
		public int? MaxCapacity { get; set; }

		/// <summary>
		///     Признак, что ресурс только на день
		/// </summary>
		[JsonProperty("fullDay")]
		public bool FullDay { get; set; }

		/// <summary>
		///     Признак, что время не может быть указано в прошлом
		/// </summary>
		[JsonProperty("shouldCoerceTimeToNow")]
		public bool ShouldCoerceTimeToNow { get; set; }

		/// <summary>
		///     Отступ от текущего времени, от которого возможно выбирать
		/// </summary>
		[JsonProperty("coerceTimeToNowOffset")]
		public TimeSpan? CoerceTimeToNowOffset { get; set; }

		/// <summary>
		///     Признак, что доступна связь с ресурсом
		/// </summary>
		[JsonProperty("supportsVdi")]
		public bool SupportsVdi { get; set; }

		/// <summary>
		///     Признак, что доступна валидация
		/// </summary>
		[JsonProperty("availableToEnabled")]
		public bool IsAvailableToEnabled { get; set; } = true;

		/// <summary>
		///     Признак, что возможно указать длительность
		/// </summary>
		[JsonProperty("durationEnabled")]
		public bool IsDurationEnabled { get; set; } = true;

		/// <summary>
		///     Признак, что возможно указать кол-во мест
		/// </summary>
		[JsonProperty("capacityEnabled")]
		public bool IsCapacityEnabled { get; set; } = true;
	}
}
