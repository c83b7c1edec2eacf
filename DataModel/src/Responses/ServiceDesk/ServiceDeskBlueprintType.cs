/*
 * Names the service desk blueprint kinds. Service is 0 and Incident is 1 here, the reverse of
 * ServiceDeskApplicationType, so numeric casts between the two enums mismatch.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DataModel.Responses.ServiceDesk
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ServiceDeskBlueprintType
    {
        Service,

        Incident,

        Access,

        Microfront
    }
}
