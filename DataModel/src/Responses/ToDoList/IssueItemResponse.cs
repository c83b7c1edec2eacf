using AutoMapper;
using DataModel.Common;
using DataModel.Directory2;
using System;
using System.Collections.Generic;

namespace DataModel.Responses.ToDoList
{
    /// <summary>
    /// To-do issue with sub-tasks, an optional file and assignees.
    /// Task within a report. ReportId is nullable, and ClosedAt stays null while the task is open.
    /// </summary>
    public class IssueItemResponse
    {
        public int Id { get; set; }
        /// <summary>
        /// Null when the issue is not linked to a report.
        /// </summary>
        public int? ReportId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsPrivate { get; set; }
        public DateTime? Deadline { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? ClosedAt { get; set; }
        public List<SubIssueItemResponse> SubIssues { get; set; }
        public FileModelByteArray File { get; set; }
        public BaseUserModel AssignedTo { get; set; }

        /// <summary>
        /// AutoMapper skips this member, so whoever maps it must fill it.
        /// AutoMapper skips CreatedBy, so it has to be filled separately after mapping.
        /// </summary>
        [IgnoreMap]
        public BaseUserModel CreatedBy { get; set; }
    }
}
