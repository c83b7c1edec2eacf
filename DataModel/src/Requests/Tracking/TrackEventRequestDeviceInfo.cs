using Newtonsoft.Json;
using System;

namespace DataModel.Requests.Tracking;

/// <summary>
/// Информация об устройстве
/// </summary>
public class TrackEventRequestDeviceInfo
{
    /// <summary>
    /// Производитель устройства
    /// </summary>
    [JsonProperty("manufacturer")]
    public string Manufacturer { get; set; }

    /// <summary>
    /// Модель устройства
    /// </summary>
    [JsonProperty("model")]
    public string Model { get; set; }

    /// <summary>
    /// Имя устройства
    /// </summary>
    [JsonProperty("deviceName")]
    public string DeviceName { get; set; }

    /// <summary>
    /// Версия ОС
    /// </summary>
    [JsonProperty("osVersion")]
    public string OsVersion { get; set; }
}
