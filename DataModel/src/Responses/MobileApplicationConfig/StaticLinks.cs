/*
 * Holds link strings that Newtonsoft fills from the object under the response's "staticLinks" key;
 * a key absent from the JSON leaves its property null.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.MobileApplicationConfig
{
    /// <summary>
    /// Server-provided URLs that replace the obsolete top-level link fields.
    /// </summary>
    public class StaticLinks
    {
        [JsonProperty("myCarDeleteServiceDeskUrl")]
        public string MyCarDeleteServiceDeskUrl { get; set; }

        /// <summary>
        /// Same key as the top-level brownieUrl, but nested one level down, so the two do not
        /// collide.
        /// </summary>
        [JsonProperty("brownieUrl")]
        public string BrownieUrl { get; set; }

        /// <summary>
        /// Nested counterpart of the obsolete top-level CanteensAuthUrl.
        /// </summary>
        [JsonProperty("canteensAuthUrl")]
        public string CanteensAuthUrl { get; set; }

        [JsonProperty("qrCodeGeneratorUrl")]
        public string QrCodeGeneratorUrl { get; set; }

        [JsonProperty("nordavoParkingPassportUrl")]
        public string NordavoParkingPassportUrl { get; set; }

        [JsonProperty("nordavoBookingUrl")]
        public string NordavoBookingUrl { get; set; }

        [JsonProperty("nordavoAdaptationPortalUrl")]
        public string NordavoAdaptationPortalUrl { get; set; }
    }
}
