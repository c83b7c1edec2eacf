using System;
using System.Collections.Generic;

namespace DataModel.Remedy
{
    /// <summary>
    /// SubmitDate is never null, and Files may be null. Each file can carry its full bytes.
    /// One work-log entry of a ticket. WorkLogType is kept as a string rather than an enum.
    /// </summary>
    public class WorkDetails
    {
        public string ParentId { get; set; }

        public string WorkLogId { get; set; }

        public string CommentatorName { get; set; }

        public string CommentatorLogin { get; set; }

        public string SubmitterName { get; set; }

        public string Text { get; set; }
        /// <summary>
        /// <see cref="RemedyWorkInfoType"/>
        /// </summary>
        public string WorkLogType { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a missing value arrives as DateTime.MinValue.
        /// </summary>
        public System.DateTime SubmitDate { get; set; }

        public IEnumerable<WorkDetailFile> Files { get; set; }
    }
}
