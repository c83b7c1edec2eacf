/*
 * Abstract chat message with id, text, sender, recipient, send time, delivery and async-send
 * flags, and a service link. Because it derives from SignalR's HubMessage, it can be passed where
 * hub protocol messages are expected.
 */
using System;
using DataModel.Responses.HelpDesk;
using Microsoft.AspNetCore.SignalR.Protocol;

namespace DataModel.Common
{
    public abstract class BaseChatMessage : HubMessage
    {
        public string Id { get; set; }

        public bool ShouldReportDelivery { get; set; }

        public string Text { get; set; }

        public string From { get; set; }

        public string To { get; set; }

        public DateTime SentAt { get; set; }

        public bool SendAsync { get; set; }

        public string ServiceLink { get; set; }
    }
}
