using System;
using System.Collections.Generic;

namespace DataModel.Responses.ToDoList
{
    /// <summary>
    /// Report holding full task objects; use this in place of the obsolete variant that held plain
    /// strings.
    /// </summary>
    public class ReportItemResponse
    {
        public int Id { get; set; }
        public IEnumerable<IssueItemResponse> Issues { get; set; }
        public string UserComment { get; set; }
        public string ManagerComment { get; set; }
        public DateTime ReportedAt { get; set; }
        public bool IsViewedByManager { get; set; }
    }

    /// <summary>
    /// Kept only for callers of the old shape; marked Obsolete, so using it raises a compiler
    /// warning.
    /// Использовать <see cref="ReportItemResponse"/>
    /// </summary>
    [Obsolete("Use ReportItemResponse instead")]
    public class ReportItemResponseObsolete
    {
        /// <summary>
        /// A list of issue texts; may be null when the payload omits it.
        /// Here Issues holds only text, not task objects.
        /// </summary>
        public int Id { get; set; }
        public List<string> Issues { get; set; }
        public string UserComment { get; set; }
        public string ManagerComment { get; set; }
        public DateTime ReportedAt { get; set; }

        public bool IsViewedByManager { get; set; }
    }
}
