/*
 * Web client that adds two callbacks to BaseWebViewClient: one when a page starts loading and one
 * with the error code when the main frame fails. Errors in subresources are ignored.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Webkit;

namespace SoltaRia.Droid.CustomRenderer
{
    public class LoadingWebViewClient : BaseWebViewClient
    {
        private readonly Action<ClientError> _loadingFailsAction;
        private readonly Action _loadingStartedAction;

        public LoadingWebViewClient(ExtendedWebViewRenderer renderer, Action<WebView> pageLoadingFinished, Action loadingStartedAction, Action<ClientError> loadingFailsAction) : base(renderer, pageLoadingFinished)
        {
            _loadingStartedAction = loadingStartedAction;
            _loadingFailsAction = loadingFailsAction;
        }

        /// <summary>
        /// Runtime constructor for wrapping an existing Java object; the callbacks stay null and
        /// are skipped by the null-conditional calls.
        /// </summary>
        protected LoadingWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            _loadingStartedAction?.Invoke();
        }

        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            base.OnReceivedError(view, request, error);
            // A null request is treated as the main frame.
            if (request != null && !request.IsForMainFrame)
            {
                return;
            }
            // A missing error object is reported as code -1.
            _loadingFailsAction?.Invoke(error?.ErrorCode ?? (ClientError) (-1));
        }
    }
}
