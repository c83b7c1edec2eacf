/*
 * Status of a Service Desk application. Its JSON conversion goes through NullableEnumConverter,
 * not Json.NET's default enum handling.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Тип статуса заявки Service Desk.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ServiceDeskApplicationStatusType
    {
        /// <summary>
        /// Values are implicit, from 0 here to 13 at Error, so inserting a member renumbers every
        /// member after it.
        /// </summary>
        Approvement,
        Approved,
        ApprovementReject,
        ApprovementDeadline,
        Assigned,
        Processing,
        Wait,
        Solved,
        Done,
        Closed,
        ClosedIncident,
        ExecutorReject,
        Revoke,
        Error,
    }
}
