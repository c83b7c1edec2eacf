using System;
using DataModel.Definitions.Interfaces;
using DataModel.Enums.Bpm;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	/// Vacation awaiting signature, exposed as a calendar event through IEvent.
	///     Объект к отпускам, подлежачих к подписанию
	/// </summary>
	public class VacationToSignItemResponse : IEvent
	{
		/// <summary>
		///     Id период
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Тип документа
		/// </summary>
		public VacationToSignType Type { get; set; }

		/// <summary>
		///     Начало периода
		/// </summary>
		public DateTimeOffset DateFrom { get; set; }

		/// <summary>
		///     Конец периода
		/// </summary>
		public DateTimeOffset DateTill { get; set; }

		/// <summary>
		///     Описание согласования
		/// </summary>
		public string? SignDescription { get; set; }

		/// <summary>
		/// DateTime drops the offset, so the event uses the wall-clock time as sent, not UTC.
		/// DateTime drops the offset, keeping the local clock time of each value; entries with
		/// different offsets may not compare correctly.
		/// </summary>
		DateTime? IEvent.Start => DateFrom.DateTime;

		/// <summary>
		/// Same conversion as Start, so both ends share one basis only when their offsets match.
		/// </summary>
		DateTime? IEvent.End => DateTill.DateTime;
	}
}
