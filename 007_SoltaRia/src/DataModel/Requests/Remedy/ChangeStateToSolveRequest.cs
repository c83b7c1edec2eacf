using DataModel.Definitions.Attributes;
using DataModel.Remedy;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Id and Solution must be non-blank strings. StatusReason is an int, so it is 0 when unset.
    /// </summary>
    public class ChangeStateToSolveRequest
    {
        [Required]
        public string Id { get; set; }

        [Required]
        public string Solution { get; set; }

        public string IncorrectAction { get; set; }

        public string ParentId { get; set; }

        public IEnumerable<string> FailedLogins { get; set; }

        public IEnumerable<Equipment> Equipment { get; set; }

        public string EquipmentReceiverName { get; set; }

        public DateTime? ActualStartDate { get; set; }

        public DateTime? ActualEndDate { get; set; }

        public int StatusReason { get; set; }

        /// <summary>
        /// The Required rules inside ClassifierRequest and ProductCauseRequest run only when those
        /// objects are validated themselves. Validator does not descend into nested objects by
        /// default.
        /// </summary>
        public ClassifierRequest ClassifierRequest { get; set; }

        public string NotificationRuleId { get; set; }

        public string NotificationTemplateId { get; set; }

        public ProductCauseRequest ProductCauseRequest { get; set; }
    }
}
#pragma warning restore CS1591
