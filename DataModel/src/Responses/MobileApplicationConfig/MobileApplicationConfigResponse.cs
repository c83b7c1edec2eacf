/*
 * Describes the configuration payload sent to the mobile app: update and rating settings, phone
 * database refresh periods, push log expiry, easter eggs, links, domains, properties and service
 * URLs. Newtonsoft.Json reads and writes it. Properties with a JsonProperty attribute use the
 * camel-case key given there, while the rest use their own name unless the serializer settings in
 * force change it.
 */
using System;
using System.Collections.Generic;
using DataModel.Responses.EasterEggs;
using Newtonsoft.Json;

namespace DataModel.Responses.MobileApplicationConfig
{
    public class MobileApplicationConfigResponse
    {
        [Obsolete("Can be deleted after full migration into app markets")]
        public UpdateConfig UpdateConfig { get; set; }
        public RatingConfig RatingConfig { get; set; }
        public UserPhoneDbConfig UserPhoneDbConfig { get; set; }

        [JsonProperty("pushNotificationsLogServiceConfig")]
        public PushNotificationsLogServiceConfig PushNotificationsLogServiceConfig { get; set; }

        public IEnumerable<EasterEggItemResponse> EasterEggs { get; set; }

        /// <summary>
        /// Use StaticLinks to send links. Delete after new versions are released
        /// </summary>
        [Obsolete("Use StaticLinks to send links. Delete after new versions are released")]
        public string CanteensAuthUrl { get; set; }

        [JsonProperty("emailAddresses")]
        public EmailAddresses EmailAddresses { get; set; }

        [JsonProperty("internalDomains")]
        public IEnumerable<string> InternalDomains { get; set; }

        /// <summary>
        /// Use StaticLinks to send links. Delete after new versions are released
        /// </summary>
        [Obsolete("Use StaticLinks to send links. Delete after new versions are released")]
        [JsonProperty("brownieUrl")]
        public string BrownieUrl { get; set; }

        [JsonProperty("staticLinks")]
        public StaticLinks StaticLinks { get; set; }

        [JsonProperty("properties")]
        public Properties Properties { get; set; }

        [JsonProperty("ppInfoServiceUrl")]
        public string PpInfoServiceUrl { get; set; }

        [JsonProperty("teleportServiceUrl")]
        public string TeleportServiceUrl { get; set; }
    }

    public class UpdateConfig
    {
        public string Version { get; set; }

        public string Uri { get; set; }

        public string WhatsNew { get; set; }

        public bool UpdateAvailable { get; set; }

        public bool ForceUpdate { get; set; }
    }

    public class RatingConfig
    {
        /// <summary>
        /// Both intervals are whole day counts, passed on as sent with no range check here.
        /// </summary>
        public int NonRateableDaysInterval { get; set; }

        public int RateableDaysInterval { get; set; }
    }

    public class UserPhoneDbConfig
    {
        /// <summary>
        /// Each period is nullable, so a missing JSON value stays null rather than becoming zero
        /// minutes.
        /// </summary>
        public int? ExpireDataPeriodInMinutes { get; set; }

        public int? FullUpdatePeriodInMinutes { get; set; }

        public int? IncrementUpdatePeriodInMinutes { get; set; }
    }

    public class PushNotificationsLogServiceConfig
    {
        /// <summary>
        /// Read as a TimeSpan, so the JSON value must be a time-span string Newtonsoft.Json can
        /// parse. For example, "01:30:00" gives ninety minutes, and a missing value stays null.
        /// </summary>
        [JsonProperty("expiration")]
        public TimeSpan? Expiration { get; set; }
    }
}
