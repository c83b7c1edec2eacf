using System;
using System.ComponentModel.DataAnnotations;
using DataModel.Definitions.Attributes;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель запроса перевода в состояние Удержан
    /// </summary>
    public class MoveInHoldRequest
    {
        /// <summary>
        /// Both identifiers are always required.
        /// </summary>
        [Required]
        public string Id { get; set; }

        [Required]
        public string ParentId { get; set; }

        /// <summary>
        /// Comment and EndDate are required only when ParentId starts with "RA", ignoring case.
        /// Comment and EndDate become required only when ParentId equals "RA". EndDate is a
        /// non-nullable DateTime, so absent input defaults to DateTime.MinValue.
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
