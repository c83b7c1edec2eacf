using DataModel.Directory2;
using DataModel.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// Full user model extended with accounts, departments and the manager as an object.
    /// </summary>
    public class UserModelResponse : UserModel
    {
        public List<string> Accounts { get; set; }

        public List<Department> Departments { get; set; }

        public BaseUserModel Manager { get; set; }
    }
}
