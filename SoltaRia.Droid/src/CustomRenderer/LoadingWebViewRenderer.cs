/*
 * Supplies a web view client that reports when loading starts, finishes and fails, and maps those
 * events onto the LoadingState of a LoadingWebView element. A start sets the state to Processing.
 * A failure is sorted by its client error kind. A finish is forwarded to the inherited
 * PageLoadingFinishedAsync.
 */
using System;
using Android.Content;
using Android.Webkit;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Extended;

namespace SoltaRia.Droid.CustomRenderer
{
    public class LoadingWebViewRenderer : ExtendedWebViewRenderer
    {
        public LoadingWebViewRenderer(Context context) : base(context)
        {
        }

        protected override WebViewClient GetWebViewClient()
        {
            return new LoadingWebViewClient(this,
                async webView =>
                {
                    await PageLoadingFinishedAsync(webView);
                },
                LoadingStarted,
                LoadingFails);
        }

        private void LoadingStarted()
        {
            // The start and failure callbacks do nothing when the element is not a LoadingWebView,
            // so no loading state is written for other web views.
            if (Element is not LoadingWebView loadingWebView)
            {
                return;
            }

            loadingWebView.LoadingState = WebViewLoadingState.Processing;
        }

        private void LoadingFails(ClientError error)
        {
            if (Element is not LoadingWebView loadingWebView)
            {
                return;
            }

            // Host lookup, connect and timeout errors all map to ConnectionFails, and Unknown maps
            // to NoConnection. Every other error kind falls through to PageLoadingFails.
            switch (error)
            {
                case ClientError.HostLookup:
                case ClientError.Connect:
                case ClientError.Timeout:
                    {
                        loadingWebView.LoadingState = WebViewLoadingState.ConnectionFails;
                        break;
                    }
                case ClientError.Unknown:
                    {
                        loadingWebView.LoadingState = WebViewLoadingState.NoConnection;
                        break;
                    }
                default:
                    {
                        loadingWebView.LoadingState = WebViewLoadingState.PageLoadingFails;
                        break;
                    }
            }
        }
    }
}
