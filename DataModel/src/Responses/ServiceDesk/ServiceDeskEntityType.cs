/*
 * Names the kinds of service desk entity, serialized through NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;

namespace DataModel.Responses.ServiceDesk
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ServiceDeskEntityType
    {
        /// <summary>
        /// Each Description attribute carries a Russian display caption, readable through
        /// System.ComponentModel and kept apart from the JSON form.
        /// </summary>
        [Description("Шаблон")]
        Blueprint,

        [Description("Категория")]
        Category,

        [Description("Раздел")]
        Section,

        [Description("Сервис")]
        Service,

        [Description("Микрофронтенд")]
        MicroFrontEnd,
    }
}
