using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Enums.HelpDesk;

namespace DataModel.Requests.HelpDesk
{
    /// <summary>
    /// A chat activity sent to the help-desk bot. Only some properties have JsonProperty names; the
    /// rest bind by their C# names under the serializer settings.
    /// Only ActivityType, LocalTimestamp and Sender have explicit JSON names ("type", "timestamp",
    /// "from"). The rest use the serializer's default naming. DateTimeOffset keeps the sender's UTC
    /// offset.
    /// </summary>
    public class ActivityRequest
    {
        [JsonProperty("type")]
        public ActivityType ActivityType { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the sender's local offset in the timestamp.
        /// </summary>
        [JsonProperty("timestamp")]
        public DateTimeOffset LocalTimestamp { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Serialized as from, so the sender binds to the wire field of that name.
        /// </summary>
        [JsonProperty("from")]
        public Sender Sender { get; set; }
        public Recipient Recipient { get; set; }
        public SuggestedActions SuggestedActions { get; set; }
        public IEnumerable<Attachment> Attachments { get; set; }
        public string TopicName { get; set; }
    }
}
