/*
 * Kinds of content one part of a chat message can carry; its JSON conversion goes through
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Common
{
    /// <summary>
    /// Вид части сообщения чата.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ChatMessageItemType
    {
        Text,
        Image,
        Video,
        Audio,
        File,
        Link,
        MultiCheckbox,
    }
}
