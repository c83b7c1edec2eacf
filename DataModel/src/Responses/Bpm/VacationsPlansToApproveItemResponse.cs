using System;
using DataModel.Directory2;
using DataModel.Enums.Bpm;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	///     Ответ по плану отпусков, который ждет подтверждения
	/// </summary>
	public class VacationsPlansToApproveItemResponse
	{
		/// <summary>
		///     Id
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Дата начала плана
		/// </summary>
		public DateTime StartDate { get; set; }

		/// <summary>
		///     Дата окончания плана
		/// </summary>
		public DateTime EndDate { get; set; }

		/// <summary>
		///     Статус
		/// </summary>
		public VacationPlanToApproveStatus Status { get; set; }

		/// <summary>
		///     Автор плана
		/// </summary>
		public BaseUserModel Employee { get; set; } = null!;

		/// <summary>
		///     Ответственный за подтверждение плана
		/// </summary>
		public BaseUserModel MainApprover { get; set; } = null!;
	}
}
