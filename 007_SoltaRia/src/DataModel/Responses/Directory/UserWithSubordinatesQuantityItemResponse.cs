using DataModel.Directory2;
using Newtonsoft.Json;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// User plus the count of subordinates.
    /// </summary>
    public class UserWithSubordinatesQuantityItemResponse : BaseUserModel
    {
        public int SubordinatesQuantity { get; set; }
    }
}
