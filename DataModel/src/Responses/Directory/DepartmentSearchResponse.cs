using DataModel.Directory2;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// Department hit in a directory search, exposed through ISearchResult.
	///     Результат поиска подразделения
	/// </summary>
	public class DepartmentSearchResponse : ISearchResult
	{
		/// <summary>
		///     ID
		/// </summary>
		public int Order { get; set; }

		/// <summary>
		/// Ignored so the explicit interface members are not serialized alongside the public ones.
		///     Name
		/// </summary>
		public string Name { get; set; } = null!;

		/// <summary>
		///     Имя
		/// </summary>
		public string CName { get; set; } = null!;

		/// <summary>
		///     ID подразделения
		/// </summary>
		public int DepartmentId { get; set; }

		/// <summary>
		///     Национальное Имя родительского подразделения
		/// </summary>
		public string ParentDepartmentName { get; set; } = null!;

		/// <summary>
		///     Национальное имя родителя из других БЕ
		/// </summary>
		public string RootDepartmentName { get; set; } = null!;

		/// <summary>
		///     Нуждается ли в допуточном разворачивании
		/// </summary>
		public bool AnyIntermediateDepartments { get; set; }

		/// <summary>
		///     ID родителя
		/// </summary>
		public int? AltParentId { get; set; }

		/// <summary>
		///     ID родителя
		/// </summary>
		public int? ParentId { get; set; }

		/// <summary>
		///     Руководитель
		/// </summary>
		public string? ManagerName { get; set; }

		#region Reimplementation of ISearchResult

		/// <summary>
		/// The interface's Id is mapped onto Order, not DepartmentId; searches reading
		/// ISearchResult.Id get Order.
		/// </summary>
		[JsonIgnore]
		int ISearchResult.Id
		{
			get => Order;
			set => Order = value;
		}

		/// <summary>
		/// The interface's Name returns CName, not Name; setting it through the interface
		/// overwrites CName.
		/// </summary>
		[JsonIgnore]
		string ISearchResult.Name
		{
			get => CName;
			set => CName = value;
		}

		#endregion Reimplementation of ISearchResult
	}
}
