using DataModel.Directory2;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
	/// <summary>
	/// User plus the count of subordinates.
	/// User entry carrying a count of subordinates.
	/// </summary>
	public class UserWithSubordinatesQuantityItemResponse : BaseUserModel
	{
		/// <summary>
		///     Количество подчиненных
		/// </summary>
		public int SubordinatesQuantity { get; set; }
	}
}
