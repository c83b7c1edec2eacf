using System;
using System.Collections.Generic;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// No member carries a validation attribute, so this passes validation even with every field
    /// null.
    /// Модель запроса перевода в состояние Отклонено
    /// </summary>
    public class ChangeStateToRejectRequest
    {
        /// <summary>
        /// No validation attributes are declared on this model, so every field, including Id, may
        /// arrive null.
        /// </summary>
        public string Id { get; set; }
        public string Solution { get; set; }
        public string ResolutionCategory1 { get; set; }
        public string ResolutionCategory2 { get; set; }
        public string ParentId { get; set; }
        public List<string> FailedLogins { get; set; }
        public DateTime? ActualStartDate { get; set; }
        /// <summary>
        /// Both actual dates are nullable and nothing here checks that end follows start.
        /// </summary>
        public DateTime? ActualEndDate { get; set; }
    }
}
