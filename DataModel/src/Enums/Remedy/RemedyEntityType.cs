using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Вид сущности Remedy: определяется по префиксу номера (INC, TAS).
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemedyEntityType
    {
        Incident,
        Task,
    }
}
