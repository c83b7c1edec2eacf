using DataModel.Enums.User;
using System;

namespace DataModel.Responses.Covid
{
	/// <summary>
	///     Профиль заявки на ковид-тестирование
	/// </summary>
	public class CovidProfileResponse
	{
		/// <summary>
		///     Логин
		/// </summary>
		public string Login { get; set; } = null!;

		/// <summary>
		///     Адрес
		/// </summary>
		public string Address { get; set; } = null!;

		/// <summary>
		///     Почта
		/// </summary>
		public string Email { get; set; } = null!;

		/// <summary>
		///     Телефон
		/// </summary>
		public string Phone { get; set; } = null!;

		/// <summary>
		///     Пол
		/// </summary>
		public GenderType Gender { get; set; }

		/// <summary>
		///     День рождения
		/// </summary>
		public DateTime Birthday { get; set; }
	}
}
