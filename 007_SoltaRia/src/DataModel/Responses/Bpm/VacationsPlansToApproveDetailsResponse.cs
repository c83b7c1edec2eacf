using System;
using System.Collections.Generic;

namespace DataModel.Responses.Bpm
{
    /// <summary>
    /// Date ranges grouped by what happened to them in the vacation plan awaiting approval.
    /// </summary>
    public class VacationsPlansToApproveDetailsResponse
    {
        /// <summary>
        /// Each entry is a tuple of start and end date.
        /// </summary>
        public IEnumerable<(DateTime DateFrom, DateTime DateTo)> Added { get; set; }
        public IEnumerable<(DateTime DateFrom, DateTime DateTo)> Deleted { get; set; }
        public IEnumerable<(DateTime DateFrom, DateTime DateTo)> Approved { get; set; }
    }
}
