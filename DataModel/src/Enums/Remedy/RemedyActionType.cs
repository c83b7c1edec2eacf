/*
 * Actions on a Remedy entity; the two Ressign members reassign it to a team or to an employee.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Действие над сущностью Remedy.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemedyActionType
    {
        Solve,
        Reject,
        AdditionalInformation,
        Return,
        Waiting,
        RessignToTeam,
        RessignToEmployee,
    }
}
