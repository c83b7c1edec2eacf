/*
 * Whether an app page is available; Available is declared first, so it is 0, an unset field's
 * value.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.MobileApplicationConfig
{
    /// <summary>
    /// Доступность страницы приложения.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum PageAvailabilityStatus
    {
        Available,
        Unavailable,
    }
}
