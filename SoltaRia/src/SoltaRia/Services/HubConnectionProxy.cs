/*
 * Wraps one HubConnection that other proxies may share. The constructor hooks the connection's
 * lifecycle events to forwarders that call whatever OnClose, OnReconnect and OnReconnecting hold
 * at that moment. SubscribeForReceiveMessageEvent registers hub handlers and keeps their handles,
 * and Dispose detaches the events and disposes those handles.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Common;
using Microsoft.AspNetCore.SignalR.Client;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// Passes the calls and events of the shared chat hub connection to the subscriber of this lifetime scope.
    /// Disposing it drops its handlers; the connection itself stays.
    /// </summary>
    public class HubConnectionProxy : IHubConnectionProxy
    {
        /// <summary>
        /// Names the server calls on the client; they must match the hub's method names.
        /// </summary>
        private const string RECEIVE_MESSAGE_METHOD = "ReceiveMessage";
        private const string RECEIVE_TYPING_ACTIVITY_METHOD = "ReceiveTypingActivity";

        private readonly HubConnection _hubConnection;
        /// <summary>
        /// Handles returned by HubConnection.On; disposing one removes that handler from the shared
        /// connection.
        /// </summary>
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();

        public HubConnectionProxy(HubConnection hubConnection)
        {
            _hubConnection = hubConnection;

            // Until Dispose runs, the shared connection keeps a reference to this proxy through
            // these events.
            _hubConnection.Closed += OnClosedAsync;
            _hubConnection.Reconnected += OnReconnectedAsync;
            _hubConnection.Reconnecting += OnReconnectingAsync;
        }

        #region -- IHubConnectionProxy implementation --

        /// <summary>
        /// Read each time an event fires, so they can be set or replaced after construction; null
        /// means the event is ignored.
        /// </summary>
        public Func<Exception, Task> OnClose { get; set; }

        public Func<string, Task> OnReconnect { get; set; }

        public Func<Exception, Task> OnReconnecting { get; set; }

        /// <summary>
        /// A connection that is already started or starting is left as it is.
        /// </summary>
        public Task StartAsync(CancellationToken cancellationToken = default)
        {
            // Only a Disconnected connection is started. When it is Connecting or Reconnecting,
            // this returns at once without waiting for that attempt.
            return _hubConnection.State == HubConnectionState.Disconnected
                ? _hubConnection.StartAsync(cancellationToken)
                : Task.CompletedTask;
        }

        public Task<TResult> InvokeAsync<TResult>(string methodName, object arg1, CancellationToken cancellationToken = default)
        {
            return _hubConnection.InvokeAsync<TResult>(methodName, arg1, cancellationToken);
        }

        public void SubscribeForReceiveMessageEvent(IChatSubscriber subscriber)
        {
            // Each call adds another pair of handlers, so subscribing twice delivers every message
            // twice. A null message action yields a completed task.
            _subscriptions.Add(_hubConnection.On<ChatMessage>(RECEIVE_MESSAGE_METHOD,
                message => subscriber.OnMessageReceivedAction?.Invoke(message) ?? Task.CompletedTask));
            _subscriptions.Add(_hubConnection.On<TypingActivity>(RECEIVE_TYPING_ACTIVITY_METHOD,
                activity => subscriber.OnTypingActivityReceivedAction?.Invoke(activity)));
        }

        public void Dispose()
        {
            _hubConnection.Closed -= OnClosedAsync;
            _hubConnection.Reconnected -= OnReconnectedAsync;
            _hubConnection.Reconnecting -= OnReconnectingAsync;

            // Clearing the list makes a second Dispose dispose nothing again.
            _subscriptions.ForEach(subscription => subscription.Dispose());
            _subscriptions.Clear();
        }

        #endregion

        #region -- Private helpers --

        private Task OnClosedAsync(Exception exception) => OnClose?.Invoke(exception) ?? Task.CompletedTask;

        private Task OnReconnectedAsync(string connectionId) => OnReconnect?.Invoke(connectionId) ?? Task.CompletedTask;

        private Task OnReconnectingAsync(Exception exception) => OnReconnecting?.Invoke(exception) ?? Task.CompletedTask;

        #endregion
    }
}
