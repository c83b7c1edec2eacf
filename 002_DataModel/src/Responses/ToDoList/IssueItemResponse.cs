using AutoMapper;
using DataModel.Common;
using DataModel.Directory2;
using System;
using System.Collections.Generic;

namespace DataModel.Responses.ToDoList
{
    /// <summary>
    /// Task within a report. ReportId is nullable, and ClosedAt stays null while the task is open.
    /// </summary>
    public class IssueItemResponse
    {
        public int Id { get; set; }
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
        /// AutoMapper skips CreatedBy, so it has to be filled separately after mapping.
        /// </summary>
        [IgnoreMap]
        public BaseUserModel CreatedBy { get; set; }
    }
}
