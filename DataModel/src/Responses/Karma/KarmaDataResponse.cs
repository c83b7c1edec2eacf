/*
 * Bundles one karma period: nominal and actual date bounds, the people who can be rated, feedback
 * already left and the catalogue to pick from. The date bounds are nullable, so an absent key
 * leaves null instead of DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Karma
{
    /// <summary>
    /// Данные кармы за период: контакты, уже оставленные отзывы и справочник отзывов.
    /// </summary>
    public class KarmaDataResponse
    {
        [JsonProperty("periodStart")]
        public DateTime? PeriodStart { get; set; }

        [JsonProperty("periodEnd")]
        public DateTime? PeriodEnd { get; set; }

        [JsonProperty("actualStart")]
        public DateTime? ActualStart { get; set; }

        [JsonProperty("actualEnd")]
        public DateTime? ActualEnd { get; set; }

        /// <summary>
        /// IsActual is a separate flag from the JSON; nothing in this class computes it from the
        /// dates.
        /// </summary>
        [JsonProperty("isActual")]
        public bool IsActual { get; set; }

        [JsonProperty("contacts")]
        public IEnumerable<KarmaContact> Contacts { get; set; }

        [JsonProperty("feedback")]
        public IEnumerable<KarmaContactFeedback> Feedback { get; set; }

        [JsonProperty("feedbackCatalog")]
        public IEnumerable<KarmaFeedback> FeedbackCatalog { get; set; }

        /// <summary>
        /// Feedback ids for a custom gratitude and a custom wish. Both are nullable, so either one
        /// may be absent.
        /// </summary>
        [JsonProperty("customGratitudeFeedbackId")]
        public int? CustomGratitudeFeedbackId { get; set; }

        [JsonProperty("customWishFeedbackId")]
        public int? CustomWishFeedbackId { get; set; }

        /// <summary>
        /// Length bounds for a custom comment. They are non-nullable, so a missing key leaves 0.
        /// </summary>
        [JsonProperty("customFeedbackCommentMinLength")]
        public int CustomFeedbackCommentMinLength { get; set; }

        [JsonProperty("customFeedbackCommentMaxLength")]
        public int CustomFeedbackCommentMaxLength { get; set; }

        [JsonProperty("standartThemeName")]
        public string StandartThemeName { get; set; }
    }
}
