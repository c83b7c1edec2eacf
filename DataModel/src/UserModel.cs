using System.Collections.Generic;

namespace DataModel
{
    /// <summary>
    /// Directory card for one user; every field is a plain string, so an empty value may mean
    /// unknown.
    /// </summary>
    public class UserModel
    {
        public string Name { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// A user may belong to several department groups.
        /// Departments as a list of groups; null and empty must both be handled by readers.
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
        /// Birthday kept as text and never parsed here.
        /// </summary>
        public string BithDay { get; set; }
    }
}
