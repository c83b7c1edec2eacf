/*
 * Sort direction. Ascending is declared first, so it is 0 and an unset field holds Ascending.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums
{
    /// <summary>
    /// Направление сортировки.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum OrderType
    {
        Ascending,
        Descending,
    }
}
