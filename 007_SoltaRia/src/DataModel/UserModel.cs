using System.Collections.Generic;

namespace DataModel
{
    public class UserModel
    {
        public string Name { get; set; }

        public string Image { get; set; }

        /// <summary>
        /// A user may belong to several department groups.
        /// </summary>
        public List<GroupModel> Department { get; set; }

        public string Title { get; set; }

        public string Manager { get; set; }

        public string ManagerLogin { get; set; }

        public string Phone { get; set; }

        public string Mobile { get; set; }

        public string Mail { get; set; }

        public string Login { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Stored as a string, so no date format is enforced.
        /// </summary>
        public string BithDay { get; set; }
    }
}
