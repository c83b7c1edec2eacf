/*
 * Videos of the compliance section. It has a single member, and JSON uses NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Compliance
{
    /// <summary>
    /// Видео раздела комплаенс.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ComplianceVideoType
    {
        BeHonestEasier,
    }
}
