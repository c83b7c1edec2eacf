/*
 * Supplies callbacks for incoming SignalR hub messages: an awaitable handler for messages and a
 * synchronous handler for typing activity.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Protocol;

namespace SoltaRia.Definitions.Interfaces
{
    public interface IChatSubscriber
    {
        Func<HubMessage, Task> OnMessageReceivedAction { get; }
        Action<HubMessage> OnTypingActivityReceivedAction { get; }
    }
}
