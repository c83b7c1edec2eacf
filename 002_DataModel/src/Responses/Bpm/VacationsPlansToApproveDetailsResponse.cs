using System;
using System.Collections.Generic;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	///     Детализация по плану отпусков, который ждет подтверждения
	/// </summary>
	public class VacationsPlansToApproveDetailsResponse
	{
		/// <summary>
		///     Добавленные периоды
		/// </summary>
		public IEnumerable<(DateTime start, DateTime end)> Added { get; set; } = null!;

		/// <summary>
		///     Удаленные периоды
		/// </summary>
		public IEnumerable<(DateTime start, DateTime end)> Deleted { get; set; } = null!;

		/// <summary>
		///     Подтвержденные
		/// </summary>
		public IEnumerable<(DateTime start, DateTime end)> Approved { get; set; } = null!;
	}
}
