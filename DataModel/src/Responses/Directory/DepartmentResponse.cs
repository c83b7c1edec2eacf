using DataModel.Directory2;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// ParentId is an int, so a missing parent shows up as 0 rather than null.
	///     Подразделение
	/// </summary>
	public class DepartmentResponse
	{
		/// <summary>
		///     ID
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Родительский department
		/// </summary>
		public int ParentId { get; set; }

		/// <summary>
		///     Название
		/// </summary>
		public string? Name { get; set; }

		/// <summary>
		///     Руководитель
		/// </summary>
		public BaseUserModel? Manager { get; set; }

		/// <summary>
		/// Second parent link, kept apart from ParentId.
		///     Родитель из другого бизнеса
		/// </summary>
		public DepartmentResponse? AltParent { get; set; }
	}
}
