using System;
using System.Threading;
using System.Threading.Tasks;
using SoltaRia.Definitions.Interfaces;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// The chat hub connection as one user sees it; a new proxy per login shares the one connection.
    /// </summary>
    public interface IHubConnectionProxy : IDisposable
    {
        Func<Exception, Task> OnClose { get; set; }

        Func<string, Task> OnReconnect { get; set; }

        Func<Exception, Task> OnReconnecting { get; set; }

        Task StartAsync(CancellationToken cancellationToken = default);

        Task<TResult> InvokeAsync<TResult>(string methodName, object arg1, CancellationToken cancellationToken = default);

        void SubscribeForReceiveMessageEvent(IChatSubscriber subscriber);
    }
}
