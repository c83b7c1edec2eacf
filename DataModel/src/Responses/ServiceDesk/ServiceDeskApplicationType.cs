/*
 * Names the three service desk application kinds. They are numbered 0 to 2 in declaration order
 * and serialized through NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DataModel.Responses.ServiceDesk
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ServiceDeskApplicationType
    {
        Incident,

        Service,

        Access
    }
}
