/*
 * Format of an easter egg's content: a URL, XAML markup or HTML. JSON goes through
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.EasterEggs
{
    /// <summary>
    /// Вид содержимого пасхалки.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum EasterEggContentType
    {
        Url,
        Xaml,
        Html,
    }
}
