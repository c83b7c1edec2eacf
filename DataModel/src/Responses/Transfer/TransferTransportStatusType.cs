/*
 * Status values for transfer transport, serialized through NullableEnumConverter, with the
 * lowercase wire text given by each EnumMember.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TransferTransportStatusType
    {
        [EnumMember(Value = "ok")] Ok,
        /// <summary>
        /// Multi-word members map to hyphenated text, for example NotApplicable to
        /// "not-applicable".
        /// </summary>
        [EnumMember(Value = "not-applicable")] NotApplicable,
        [EnumMember(Value = "not-enabled")] NotEnabled,
        [EnumMember(Value = "unavailable")] Unavailable
    }
}
