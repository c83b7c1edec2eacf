using System;
using System.Collections.Generic;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	/// Date ranges grouped by what happened to them in the vacation plan awaiting approval.
	///     Детализация по плану отпусков, который ждет подтверждения
	/// </summary>
	public class VacationsPlansToApproveDetailsResponse
	{
		/// <summary>
		/// Each entry is a tuple of start and end date.
		///     Добавленные периоды
		/// </summary>
		public IEnumerable<(DateTime startDate, DateTime endDate)> Added { get; set; } = null!;

		/// <summary>
		///     Удаленные периоды
		/// </summary>
		public IEnumerable<(DateTime startDate, DateTime endDate)> Deleted { get; set; } = null!;

		/// <summary>
		///     Подтвержденные
		/// </summary>
		public IEnumerable<(DateTime startDate, DateTime endDate)> Approved { get; set; } = null!;
	}
}
