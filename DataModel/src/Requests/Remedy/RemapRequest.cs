using System;
using DataModel.Enums.Remedy;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель запроса переназначения заявки
    /// </summary>
    public class RemapRequest
    {
        /// <summary>
        /// RemapType is not nullable, so it takes the enum's zero value when omitted. No member
        /// here is validated.
        /// No validation attributes; RemapType as a non-nullable enum defaults to its zero value
        /// when omitted.
        /// </summary>
        public RemapType RemapType { get; set; }
        public string Id { get; set; }
        public string To { get; set; }
        public string ParentId { get; set; }
        public DateTime? ActualStartDate { get; set; }
        /// <summary>
        /// Actual dates are optional and not checked against each other.
        /// </summary>
        public DateTime? ActualEndDate { get; set; }
    }
}
