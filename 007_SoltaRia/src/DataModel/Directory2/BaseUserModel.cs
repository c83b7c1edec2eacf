using System;

namespace DataModel.Directory2
{
    /// <summary>
    /// Basic user card shared by ideas and comments.
    /// </summary>
    public class BaseUserModel
    {
        public int Id { get; set; }
        public string Domain { get; set; }
        public string Login { get; set; }
        /// <summary>
        /// Image is kept for old clients; new code reads ImageUrl.
        /// </summary>
        [Obsolete("Please, use `ImageUrl` property")]
        public string Image { get; set; }
        public string ImageUrl { get; set; }
        public string Name { get; set; }
        public string Job { get; set; }
    }
}
