using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.ServiceDesk
{
    /// <summary>
    /// Вид подписчика заявки Service Desk.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum ServiceDeskSubscriberType
    {
        Employee,
        Phone,
        Email,
    }
}
