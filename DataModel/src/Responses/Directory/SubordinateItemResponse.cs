using DataModel.Directory2;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// IsFunctional tells a functional report apart from a line report.
	///     Подчиненный
	/// </summary>
	public class SubordinateItemResponse: BaseUserModel
	{
		/// <summary>
		///     Признак функционального руководителя
		/// </summary>
		public bool IsFunctional { get; set; }
	}
}
