using DataModel.Directory2;
using System.Collections.Generic;

namespace DataModel.Responses.Directory
{
	/// <summary>
	///     Результат поиска в директории
	/// </summary>
	public class DirectorySearchResponse
	{
		/// <summary>
		///     Пользователи
		/// </summary>
		public IEnumerable<UserModelLite>? Users { get; set; }

		/// <summary>
		///     Подразделения
		/// </summary>
		public IEnumerable<DepartmentSearchResponse>? Departments { get; set; }
	}
}
