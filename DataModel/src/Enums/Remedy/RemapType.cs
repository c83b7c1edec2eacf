using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Кому переназначается сущность: группе или сотруднику.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemapType
    {
        Team,
        People,
    }
}
