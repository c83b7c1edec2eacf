/*
 * Promo code text bound from camelCase JSON keys, plus an optional typed action with string
 * parameters and dialog texts.
 */
using DataModel.Enums.Banners;
using Newtonsoft.Json;

namespace DataModel.Sales
{
    public class PromoCodeResponse
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("actionTitle")]
        public string ActionTitle { get; set; }

        /// <summary>
        /// Nullable, so a missing actionType reads as null.
        /// </summary>
        [JsonProperty("actionType")]
        public PromoCodeActionType? ActionType { get; set; }

        [JsonProperty("actionParameters")]
        public string[] ActionParameters { get; set; }

        [JsonProperty("actionDialogText")]
        public string ActionDialogText { get; set; }

        [JsonProperty("actionDialogAcceptText")]
        public string ActionDialogAcceptText { get; set; }

        /// <summary>
        /// JsonIgnore keeps BannerType out of JSON, so deserialization never fills it.
        /// </summary>
        [JsonIgnore]
        public ProfileBannerType? BannerType { get; set; }
    }
}
