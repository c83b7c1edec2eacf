using DataModel.Directory2;

namespace DataModel.Responses.Directory
{
    /// <summary>
    /// IsFunctional tells a functional report apart from a line report.
    /// </summary>
    public class SubordinateItemResponse : BaseUserModel
    {
        public bool IsFunctional { get; set; }
    }
}
