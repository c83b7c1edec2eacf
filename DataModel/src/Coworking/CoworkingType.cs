/*
 * Kinds of coworking resource, with JSON conversion done by NullableEnumConverter instead of the
 * Newtonsoft default.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    /// <summary>
    /// Вид ресурса коворкинга.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum CoworkingType
    {
        Office,
        Parking,
    }
}
