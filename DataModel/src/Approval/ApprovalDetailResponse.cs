using System.Collections.Generic;

namespace DataModel.Approval
{
    /// <summary>
    /// An approval's details: the main fields and the secondary ones.
    /// </summary>
    public class ApprovalDetailResponse
    {
        public IEnumerable<ApprovalDetailField> PrimaryFields { get; set; }
        public IEnumerable<ApprovalDetailField> SecondaryFields { get; set; }
    }
}
