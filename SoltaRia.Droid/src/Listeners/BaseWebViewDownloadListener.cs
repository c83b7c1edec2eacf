/*
 * Adapts a WebView's download callback to an async delegate supplied by the caller, forwarding the
 * URL, user agent, content disposition and MIME type. The content length is not passed on, and the
 * WebView does not wait for the returned task.
 */
using Android.Webkit;
using System;
using System.Threading.Tasks;

namespace SoltaRia.Droid.Listeners
{
    public class BaseWebViewDownloadListener : Java.Lang.Object, IDownloadListener
    {
        private readonly Func<string, string, string, string, Task> _startDownloadFactory;

        public BaseWebViewDownloadListener(Func<string, string, string, string, Task> startDownloadFactory)
        {
            this._startDownloadFactory = startDownloadFactory;
        }

        /// <summary>
        /// An async void override lets the download task run without blocking the WebView; the
        /// callback returns at the first await.
        /// </summary>
        public async void OnDownloadStart(string url, string userAgent, string contentDisposition, string mimeType, long contentLength) =>
            await _startDownloadFactory(url, userAgent, contentDisposition, mimeType);
    }
}
