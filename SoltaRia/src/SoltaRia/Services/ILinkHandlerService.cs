/*
 * Opens links given either as a URL string or as a Xamarin.Forms WebView navigation event.
 * NeedCancelWebNavigating decides whether such a navigation should be cancelled. HandleUriAsync
 * takes a callback that receives the URL for an availability check.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    public interface ILinkHandlerService
    {
        Task OpenUriAsync(string url, CancellationToken cancellationToken = default);
        Task OpenUriAsync(WebNavigatingEventArgs navArgs, CancellationToken cancellationToken = default);
        Task HandleUriAsync(string url, Func<string, Task> actionForAvailabilityCheck, CancellationToken cancellationToken);
        bool NeedCancelWebNavigating(WebNavigatingEventArgs navArgs);
    }
}
