/*
 * Kinds of news item, with one member; JSON goes through NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.News
{
    /// <summary>
    /// Вид новости.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum NewsType
    {
        Magazine,
    }
}
