using DataModel.Directory2;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// Search result with employees and departments found together.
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
