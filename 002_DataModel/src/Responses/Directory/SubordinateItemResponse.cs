using DataModel.Directory2;

namespace DataModel.Responses.Directory
{
	/// <summary>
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
