/*
 * One approval step inside a stage. It records the outcome, date and comment, the approvers
 * listed, who approved, whether the step ran automatically or through a delegate, and the log of
 * approver changes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    public class ServiceDeskApplicationApprovementStageItem
    {
        /// <summary>
        /// Like the other flags here, this is nullable, so a missing key stays null instead of
        /// reading as false.
        /// </summary>
        [JsonProperty("success")]
        public bool? IsSuccess { get; set; }

        [JsonProperty("date")]
        public DateTime? Date { get; set; }

        [JsonProperty("auto")]
        public bool? IsPerformedAuto { get; set; }

        [JsonProperty("comment")]
        public string Comment { get; set; }

        [JsonProperty("approvers")]
        public IEnumerable<string> Approvers { get; set; }

        [JsonProperty("approvedBy")]
        public string ApprovedBy { get; set; }

        [JsonProperty("byDelegate")]
        public bool? IsPerformedByDelegate { get; set; }

        [JsonProperty("delegateFor")]
        public string DelegateFor { get; set; }

        [JsonProperty("approverLog")]
        public IEnumerable<ServiceDeskApplicationApprovementApproverChangeLog> ApproverLog { get; set; }
    }
}
