/*
 * Remedy priority levels, declared Low to Mass with implicit values 0 to 4; JSON uses
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Приоритет сущности Remedy.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemedyPriorityType
    {
        Low,
        Medium,
        High,
        Highest,
        Mass,
    }
}
