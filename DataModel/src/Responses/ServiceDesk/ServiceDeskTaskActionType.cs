/*
 * Holds a single task action, which StringEnumConverter writes to JSON as its EnumMember text
 * "reply" rather than as the number 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DataModel.Responses.ServiceDesk
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ServiceDeskTaskActionType
    {
        [EnumMember(Value = "reply")]
        Reply
    }
}
