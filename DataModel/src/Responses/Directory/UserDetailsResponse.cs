using System;
using System.Collections.Generic;
using DataModel.Directory2;
using DataModel.Responses.Bpm;
using DataModel.Responses.Holidays;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// Full directory profile; fields without JsonProperty bind by Newtonsoft's case-insensitive
	/// name match.
	///     Подробная информация о пользователе
	/// </summary>
	public class UserDetailsResponse: BaseUserModel
	{
		/// <summary>
		///     Полное ФИО
		/// </summary>
		public string? FullName { get; set; }

		/// <summary>
		///     Имя
		/// </summary>
		[JsonProperty("firstName")]
		public string? FirstName { get; set; }

		/// <summary>
		///     Отчество
		/// </summary>
		[JsonProperty("middleName")]
		public string? MiddleName { get; set; }

		/// <summary>
		///     Фамилия
		/// </summary>
		[JsonProperty("lastName")]
		public string? LastName { get; set; }

		/// <summary>
		///     Email
		/// </summary>
		public string? Email { get; set; }

		/// <summary>
		///     Мобильный телефон
		/// </summary>
		public string? Phone { get; set; }

		/// <summary>
		///     Внутренний телефон
		/// </summary>
		public string? IntPhone { get; set; }

		/// <summary>
		///     Доп. телефоны
		/// </summary>
		public string? OtherPhones { get; set; }

		/// <summary>
		///     Полный внутренний номер
		/// </summary>
		public string? FullIntPhone { get; set; }

		/// <summary>
		///     Код OEBS
		/// </summary>
		public string? OebsId { get; set; }

		/// <summary>
		///     OEBS id сотрудника в системе BPM
		/// </summary>
		public string? BpmOebsId { get; set; }

		/// <summary>
		///     Адрес
		/// </summary>
		public string? Address { get; set; }

		/// <summary>
		///     Дата рождения
		/// </summary>
		public string? Birthday { get; set; }

		/// <summary>
		///     Табельный. номер
		/// </summary>
		public string? TableNumber { get; set; }

		/// <summary>
		///     Признак основного пользователя
		/// </summary>
		public bool IsMain { get; set; }

		/// <summary>
		///     Продукт пользователя
		/// </summary>
		public string? ProductMember { get; set; }

		/// <summary>
		///     Функциональный руководитель
		/// </summary>
		public BaseUserModel? FuncManager { get; set; }

		/// <summary>
		///     Руководитель
		/// </summary>
		public BaseUserModel? Manager { get; set; }

		/// <summary>
		///     Помощник
		/// </summary>
		public IEnumerable<BaseUserModel>? Assistants { get; set; }

		/// <summary>
		///     Отпуска
		/// </summary>
		public IEnumerable<HolidayItemResponse>? Vacations { get; set; }

		/// <summary>
		///     Отсутствия
		/// </summary>
		public IEnumerable<SubstituentItemResponse>? Substituents { get; set; }

		/// <summary>
		///     Подразделение
		/// </summary>
		public DepartmentResponse? Department { get; set; }

		/// <summary>
		///     БЕ
		/// </summary>
		public DepartmentResponse? Company { get; set; }

		/// <summary>
		///     Подчиненные
		/// </summary>
		public IEnumerable<SubordinateItemResponse>? Subordinates { get; set; }

		/// <summary>
		///     Фавориты
		/// </summary>
		[Obsolete]
		public IEnumerable<BaseUserModel>? FavouriteUsers { get; set; }

		/// <summary>
		/// Other accounts of the same person, shaped the same way, so entries can nest further
		/// profiles.
		///     Аккаунты
		/// </summary>
		public IEnumerable<UserDetailsResponse>? Accounts { get; set; }

		/// <summary>
		/// Chain of departments, each entry carrying its own ParentId.
		///     Дерево подразделений
		/// </summary>
		public IEnumerable<DepartmentResponse>? DepartmentsTree { get; set; }
	}
}
