using System;
using Newtonsoft.Json;

namespace DataModel.Requests.Tracking;

/// <summary>
/// Tracking event payload; Params is an untyped object, so Newtonsoft.Json serializes whatever
/// shape the caller assigns. Device is obsolete; DeviceInfo carries the structured device data.
/// </summary>
public class TrackEventRequest
{
    /// <summary> Логин пользователя </summary>
    [JsonProperty("login")]
    public string Login { get; set; }

    /// <summary>
    /// Superseded by DeviceInfo but still serialized when set.
    /// Модель устройства
    /// </summary>
    [Obsolete]
    [JsonProperty("device")]
    public string Device { get; set; }

    /// <summary>
    /// Информация об устройстве пользователя
    /// </summary>
    [JsonProperty("deviceInfo")]
    public TrackEventRequestDeviceInfo DeviceInfo { get; set; }

    /// <summary>
    /// Nullable so the event time can be left unsent.
    /// Дата события в формате ISO 8601
    /// </summary>
    [JsonProperty("eventDate")]
    public DateTime? EventDate { get; set; }

    /// <summary>
    /// Тип подключения
    /// </summary>
    [JsonProperty("networkAccess")]
    public string NetworkAccess { get; set; }

    /// <summary>
    /// Сборка приложения
    /// </summary>
    [JsonProperty("appVersion")]
    public string AppVersion { get; set; }

    /// <summary>
    /// Params serializes as whatever runtime object is assigned, so its shape is set by the
    /// caller.
    /// Параметры
    /// </summary>
    [JsonProperty("params")]
    public object Params { get; set; }
}
