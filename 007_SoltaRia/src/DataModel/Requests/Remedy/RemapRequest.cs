using DataModel.Enums.Remedy;
using Newtonsoft.Json;
using System;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    public class RemapRequest
    {
        /// <summary>
        /// RemapType is not nullable, so it takes the enum's zero value when omitted. No member
        /// here is validated.
        /// </summary>
        public RemapType RemapType { get; set; }

        public string Id { get; set; }

        public string To { get; set; }

        public string ParentId { get; set; }

        public DateTime? ActualStartDate { get; set; }

        public DateTime? ActualEndDate { get; set; }
    }
}
#pragma warning restore CS1591
