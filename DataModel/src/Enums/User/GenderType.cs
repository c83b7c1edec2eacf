/*
 * Gender. None is 0, so an unset field holds None rather than Male.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.User
{
    /// <summary>
    /// Пол.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum GenderType
    {
        None,
        Male,
        Female,
    }
}
