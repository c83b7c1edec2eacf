/*
 * Status of a business-trip order. Draft is 0, the value of an unset field, and JSON uses
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Тип статуса командировки.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum BlinkOrderStatusType
    {
        Draft,
        Revision,
        Coordination,
    }
}
