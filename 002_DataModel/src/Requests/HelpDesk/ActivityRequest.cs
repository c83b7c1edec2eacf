using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Enums.HelpDesk;

namespace DataModel.Requests.HelpDesk
{
    /// <summary>
    /// Only ActivityType, LocalTimestamp and Sender have explicit JSON names ("type", "timestamp",
    /// "from"). The rest use the serializer's default naming. DateTimeOffset keeps the sender's UTC
    /// offset.
    /// </summary>
    public class ActivityRequest
    {
        [JsonProperty("type")]
        public ActivityType ActivityType { get; set; }
        [JsonProperty("timestamp")]
        public DateTimeOffset LocalTimestamp { get; set; }
        public string Text { get; set; }
        [JsonProperty("from")]
        public Sender Sender { get; set; }
        public Recipient Recipient { get; set; }
        public SuggestedActions SuggestedActions { get; set; }
        public IEnumerable<Attachment> Attachments { get; set; }
        public string TopicName { get; set; }
    }
}
