/*
 * Holds coworking search criteria. The data annotations mark the required values and limit
 * PersonQuantity to 1–99. ResourceType may be an empty string but not null, and the attendees and
 * VDI flag are optional.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Coworking;

namespace SoltaRia.Definitions.Models
{
    public class CoworkingSearchModel
    {
        [Required] public WorkSpace WorkSpace { get; set; }

        [Required]
        [Range(1, 99)]
        public int? PersonQuantity { get; set; }

        [Required] public TimeSpan? Duration { get; set; }

        [Required(AllowEmptyStrings = true)]
        public string ResourceType { get; set; }

        [Required] public DateTime? From { get; set; }

        [Required] public DateTime? To { get; set; }

        public IReadOnlyCollection<string> AppointmentAttendees { get; set; }
        public bool VdiOnly { get; set; }
    }
}
