using System;
using System.Collections.Generic;
using DataModel.Compliance;

namespace DataModel.Responses.Compliance
{
	/// <summary>
	///     Информация о мероприятии
	/// </summary>
	public class ComplianceEventResponse
	{
		/// <summary>
		///     Id мероприятия
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Заголовок
		/// </summary>
		public string Title { get; set; } = null!;

		/// <summary>
		///     Тип
		/// </summary>
		public ComplianceEventType Type { get; set; }

		/// <summary>
		///     Дата начала
		/// </summary>
		public DateTime StartDate { get; set; }

		/// <summary>
		///     Дата окончания
		/// </summary>
		public DateTime? EndDate { get; set; }

		/// <summary>
		///     Ссылка на мероприятия
		/// </summary>
		public string? Url { get; set; }

		/// <summary>
		///     С кем проводится
		/// </summary>
		public IList<string> Companies { get; set; } = null!;
	}
}
