/*
 * Incident sort field, read from JSON as a defined number or a member name, ignoring case.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.RemedyTb
{
    /// <summary>
    /// Поле сортировки инцидентов.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemedyTbSortType
    {
        /// <summary>
        /// As the only member, EventDate is value 0 and the enum's default.
        /// </summary>
        EventDate,
    }
}
