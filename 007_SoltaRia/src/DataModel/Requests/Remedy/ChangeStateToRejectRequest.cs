using System;
using System.Collections.Generic;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// No member carries a validation attribute, so this passes validation even with every field
    /// null.
    /// </summary>
    public class ChangeStateToRejectRequest
    {
        public string Id { get; set; }

        public string Solution { get; set; }

        public string ResolutionCategory1 { get; set; }

        public string ResolutionCategory2 { get; set; }

        public string ParentId { get; set; }

        public List<string> FailedLogins {get; set;}

        public DateTime? ActualStartDate { get; set; }

        public DateTime? ActualEndDate { get; set; }
    }
}
#pragma warning restore CS1591
