using DataModel.Enums.HelpDesk;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    /// <summary>
    /// A chat activity sent to the help-desk bot. Only some properties have JsonProperty names; the
    /// rest bind by their C# names under the serializer settings.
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

    public class Sender
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Recipient
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class SuggestedActions
    {
        public IEnumerable<CardAction> Actions { get; set; }
    }

    public class CardAction
    {
        public string Title { get; set; }
        public string Value { get; set; }
    }

    public class Attachment
    {
        public string ContentType { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Id is written to contentUrl, so it holds the attachment's link rather than a separate
        /// id.
        /// </summary>
        [JsonProperty("contentUrl")]
        public string Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// One element of an adaptive card body, with its type, id and title.
    /// </summary>
    public class AdaptiveCard
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// A card with its type, version and list of body elements.
    /// </summary>
    public class AdaptiveCardsRequest
    {
        public string Type { get; set; }
        public string Version { get; set; }
        public IEnumerable<AdaptiveCard> Body { get; set; }
    }

}
