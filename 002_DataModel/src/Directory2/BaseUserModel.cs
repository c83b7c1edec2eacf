using System;

namespace DataModel.Directory2
{
    /// <summary>
    /// Base user model with image
    /// </summary>
    public class BaseUserModel
    {
        /// <summary>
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
