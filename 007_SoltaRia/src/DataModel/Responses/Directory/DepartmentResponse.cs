using DataModel.Directory2;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// ParentId is an int, so a missing parent shows up as 0 rather than null.
    /// </summary>
    public class DepartmentResponse
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
        public BaseUserModel Manager { get; set; }

        /// <summary>
        /// Second parent link, kept apart from ParentId.
        /// </summary>
        public DepartmentResponse AltParent { get; set; }
    }
}
