using System.Collections.Generic;
using DataModel.Directory2;
using DataModel.Enums;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// Full user model extended with accounts, departments and the manager as an object.
	///     Модель пользователя
	/// </summary>
	public class UserModelResponse : Directory2.UserModel
	{
		/// <summary>
		///     Аккаунты
		/// </summary>
		public List<string>? Accounts { get; set; }

		/// <summary>
		///     Соотнесение департаментов
		/// </summary>
		public List<Department>? Departments { get; set; }

		/// <summary>
		///     Руководитель
		/// </summary>
		public BaseUserModel? Manager { get; set; }
	}
}
