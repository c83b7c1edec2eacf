/*
 * Categories a search result can belong to, serialized through NullableEnumConverter with
 * lowercase EnumMember text.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace DataModel.Search
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum SearchEntityType
    {
        [EnumMember(Value = "default")]
        Default,

        /// <summary>
        /// Compound names become hyphenated text, such as AppService to "app-service", while PpInfo
        /// becomes "ppinfo" with no hyphen.
        /// </summary>
        [EnumMember(Value = "app-service")]
        AppService,

        [EnumMember(Value = "news")]
        News,

        [EnumMember(Value = "contacts")]
        Contacts,

        [EnumMember(Value = "service-desk")]
        ServiceDesk,

        [EnumMember(Value = "remedy")]
        Remedy,

        [EnumMember(Value = "ppinfo")]
        PpInfo,
    }
}
