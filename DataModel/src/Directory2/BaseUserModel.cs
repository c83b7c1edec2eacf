using System;

namespace DataModel.Directory2
{
    /// <summary>
    /// Basic user card shared by ideas and comments.
    /// Base user model with image
    /// </summary>
    public class BaseUserModel
    {
        /// <summary>
        /// Image is kept for old clients; new code reads ImageUrl.
        /// User identifier
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// User domain
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// User login
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Profile picture (preferably in jpeg format)
        /// </summary>
        [Obsolete("Please, use `ImageUrl` property")]
        public string Image { get; set; }

        /// <summary>
        /// Profile picture Url (preferably in jpeg format)
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// User name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// User position
        /// </summary>
        public string Job { get; set; }
    }
}
