/*
 * Json.NET models for karma feedback: feedback definitions, the feedback entries left for a
 * contact, and employee search results. A contact's feedback list holds entries with an optional
 * comment and hashtag, each pointing to a KarmaFeedbackData carrying an id and type. Properties
 * marked JsonRequired must be present and non-null, or Json.NET throws a
 * JsonSerializationException while deserializing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Karma
{
    public class KarmaFeedback
    {
        [JsonProperty("id")]
        [JsonRequired]
        public int Id { get; set; }
        [JsonProperty("name")]
        [JsonRequired]
        public string Name { get; set; }
        /// <summary>
        /// Not nullable, so if the JSON omits this field it keeps the enum's default value.
        /// </summary>
        [JsonProperty("feedbackType")]
        public KarmaFeedbackType FeedbackType { get; set; }
        [JsonProperty("sortingOrder")]
        public int? SortingOrder { get; set; }
        [JsonProperty("hashtag")]
        public string Hashtag { get; set; }
        /// <summary>
        /// Both opposite fields are nullable, so a feedback with no opposite leaves them null.
        /// </summary>
        [JsonProperty("oppositeFeedbackId")]
        public int? OppositeFeedbackId { get; set; }
        [JsonProperty("oppositeFeedbackType")]
        public KarmaFeedbackType? OppositeFeedbackType { get; set; }
        [JsonProperty("theme")]
        public string Theme { get; set; }
    }

    public class KarmaContactFeedback
    {
        [JsonProperty("contact")]
        [JsonRequired]
        public KarmaContact Contact { get; set; }
        [JsonProperty("feedback")]
        public IEnumerable<KarmaFeedbackByContactList> Feedback { get; set; }
    }

    public class KarmaFeedbackByContactList
    {
        [JsonProperty("comment")]
        public string Comment { get; set; }
        [JsonProperty("hashtag")]
        public string HashTag { get; set; }
        [JsonProperty("feedback")]
        [JsonRequired]
        public KarmaFeedbackData Feedback { get; set; }
    }

    public class KarmaFeedbackData
    {
        [JsonProperty("id")]
        [JsonRequired]
        public int Id { get; set; }
        /// <summary>
        /// The JSON name feedbackType maps to the shorter property name Type.
        /// </summary>
        [JsonProperty("feedbackType")]
        public KarmaFeedbackType Type { get; set; }
    }
    public class KarmaEmployeeSearchResponse
    {
        [JsonProperty("searchForEmployee")]
        public IEnumerable<KarmaContact> SearchForEmployee { get; set; }
    }
}
