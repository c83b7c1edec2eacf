/*
 * States of a Remedy entity, New through Cancelled, valued 0 to 4; JSON uses
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Статус сущности Remedy.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemedyStatusType
    {
        New,
        Working,
        Solved,
        Closed,
        Cancelled,
    }
}
