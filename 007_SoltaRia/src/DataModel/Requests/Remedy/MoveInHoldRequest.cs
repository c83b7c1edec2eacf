using DataModel.Definitions.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    public class MoveInHoldRequest
    {
        [Required]
        public string Id { get; set; }

        [Required]
        public string ParentId { get; set; }

        /// <summary>
        /// Comment and EndDate are required only when ParentId starts with "RA", ignoring case.
        /// </summary>
        [RequiredFor(PropertyName = nameof(ParentId), PropertyValue = "RA")]
        public string Comment { get; set; }

        /// <summary>
        /// EndDate is a non-nullable DateTime, so the inherited null check passes for any value,
        /// including default(DateTime).
        /// </summary>
        [RequiredFor(PropertyName = nameof(ParentId), PropertyValue = "RA")]
        public DateTime EndDate { get; set; }
    }
}
#pragma warning restore CS1591
