using System;
using Newtonsoft.Json;

namespace DataModel.Requests.Tracking
{
    public class TrackEventRequest
    {
        [JsonProperty("login")]
        public string Login { get; set; }

        /// <summary>
        /// Superseded by DeviceInfo but still serialized when set.
        /// </summary>
        [JsonProperty("device")]
        [Obsolete]
        public string Device { get; set; }

        [JsonProperty("deviceInfo")]
        public TrackEventRequestDeviceInfo DeviceInfo { get; set; }

        /// <summary>
        /// Nullable so the event time can be left unsent.
        /// </summary>
        [JsonProperty("eventDate")]
        public DateTime? EventDate { get; set; }

        [JsonProperty("networkAccess")]
        public string NetworkAccess { get; set; }

        [JsonProperty("appVersion")]
        public string AppVersion { get; set; }

        /// <summary>
        /// Params serializes as whatever runtime object is assigned, so its shape is set by the
        /// caller.
        /// </summary>
        [JsonProperty("params")]
        public object Params { get; set; }
    }

    public class TrackEventRequestDeviceInfo
    {
        [JsonProperty("manufacturer")]
        public string Manufacturer { get; set; }

        [JsonProperty("model")]
        public string Model { get; set; }

        [JsonProperty("deviceName")]
        public string DeviceName { get; set; }

        [JsonProperty("osVersion")]
        public string OsVersion { get; set; }
    }
}
