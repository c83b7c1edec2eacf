using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Directory2
{
    /// <summary>
    /// Полная модель сотрудника
    /// </summary>
    public class UserModel : BaseUserModel
    {
        /// <summary>
        /// Underscored names such as Department_Id bind to the same JSON names without attributes.
        /// </summary>
        public string FullName { get; set; }

        public string Department { get; set; }

        public string Department_Id { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string IntPhone { get; set; }

        public string Manager_Name { get; set; }

        public string Manager_Login { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Birthday is kept as the raw string from the server.
        /// </summary>
        public string Birthday { get; set; }

        public string Table_Number { get; set; }

        public bool Is_Main { get; set; }

        public string Oebs_Id { get; set; }

        public string Proxy_Addresses { get; set; }

        /// <summary>
        /// Functional manager, separate from Manager_Name and Manager_Login.
        /// </summary>
        public BaseUserModel FuncManager { get; set; }

        public string ProductMember { get; set; }

        /// <summary>
        /// Assistants as short user models.
        /// </summary>
        public IEnumerable<BaseUserModel> Assistants { get; set; }
    }
}
