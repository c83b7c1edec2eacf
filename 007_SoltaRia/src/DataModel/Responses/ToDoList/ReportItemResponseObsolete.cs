using System;
using System.Collections.Generic;

namespace DataModel.Responses.ToDoList
{
    /// <summary>
    /// Kept only for callers of the old shape; marked Obsolete, so using it raises a compiler
    /// warning.
    /// </summary>
    [Obsolete("Use ReportItemResponse instead")]
    public class ReportItemResponseObsolete
    {
        public int Id { get; set; }

        /// <summary>
        /// A list of issue texts; may be null when the payload omits it.
        /// </summary>
        public List<string> Issues { get; set; }
        
        public string UserComment { get; set; }

        public string ManagerComment { get; set; }
        
        public DateTime ReportedAt { get; set; }

        public bool IsViewedByManager { get; set; }
    }
}
