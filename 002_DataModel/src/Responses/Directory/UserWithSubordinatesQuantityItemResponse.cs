using DataModel.Directory2;

namespace DataModel.Responses.Directory
{
	/// <summary>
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
