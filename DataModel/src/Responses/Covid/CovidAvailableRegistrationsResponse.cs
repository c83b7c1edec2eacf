using System;
using System.Collections.Generic;

namespace DataModel.Responses.Covid
{
	/// <summary>
	///     Доступные офисы для записи
	/// </summary>
	public class CovidAvailableRegistrationsResponse
	{
		/// <summary>
		///     Все доступные даты
		/// </summary>
		public List<CovidAvailableDates> AvailableDates { get; set; } = null!;
	}

	/// <summary>
	///     Доступные даты и адрес
	/// </summary>
	public class CovidAvailableDates
	{
		/// <summary>
		///     Адрес офиса
		/// </summary>
		public string? Address { get; set; }

		/// <summary>
		///     идентификатор офиса
		/// </summary>
		public int OfficeId { get; set; }

		/// <summary>
		///     Даты, доступные для записи
		/// </summary>
		public List<DateTime> Dates { get; set; } = null!;
	}
}
