using System;

namespace DataModel.Responses.Covid
{
	/// <summary>
	///     Информация о записи
	/// </summary>
	public class CovidRegistrationResponse
	{
		/// <summary>
		///     Id записи
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Адрес
		/// </summary>
		public string Address { get; set; } = null!;

		/// <summary>
		///     Дата
		/// </summary>
		public DateTime TestDate { get; set; }
	}
}
