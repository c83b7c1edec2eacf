/*
 * Channels a notification can be delivered by, push or email, each with a Russian Description
 * label; JSON uses NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Notifications
{
    /// <summary>
    /// Канал доставки уведомлений.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum NotificationChannelType
    {
        [Description("Push-уведомления")]
        Push,

        [Description("Электронная почта")]
        Email,
    }
}
