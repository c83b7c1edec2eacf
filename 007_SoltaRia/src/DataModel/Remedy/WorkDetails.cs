using System;
using System.Collections.Generic;

#pragma warning disable CS1591
namespace DataModel.Remedy
{
    /// <summary>
    /// SubmitDate is never null, and Files may be null. Each file can carry its full bytes.
    /// </summary>
    public class WorkDetails
    {
        public string ParentId { get; set; }

        public string WorkLogId { get; set; }

        public string CommentatorName { get; set; }

        public string CommentatorLogin { get; set; }

        public string SubmitterName { get; set; }

        public string Text { get; set; }

        public string WorkLogType { get; set; }

        public IEnumerable<WorkDetailFile> Files { get; set; }

        public DateTime SubmitDate { get; set; }
    }
}
#pragma warning restore CS1591
