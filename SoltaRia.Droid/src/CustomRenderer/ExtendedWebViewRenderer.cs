/*
 * Configures the platform WebView for ExtendedWebView elements: JavaScript on, file and content
 * access allowed but not from file URLs, and scrollbars copied from the element. It supplies its
 * own chrome client, which routes full-screen requests to the element's commands. Its web client
 * calls PageLoadingFinishedAsync after each page, where the element may first grow to the page
 * height and is then told loading ended. Downloads go through Android's DownloadManager after a
 * storage permission check, and a toast reports any failure. Subclasses can override the load and
 * download steps.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Autofac;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Containers;
using SoltaRia.Droid.CustomRenderer;
using SoltaRia.Droid.Extensions;
using SoltaRia.Droid.Listeners;
using SoltaRia.ViewControls.Extended;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class ExtendedWebViewRenderer : WebViewRenderer
    {
        /// <summary>
        /// Set on the first Dispose so later calls return at once.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Kept so Dispose can detach and dispose the listener registered on the native view.
        /// </summary>
        private BaseWebViewDownloadListener _downloadListener;

        public ExtendedWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "VerticalScrollBarEnabled":
                case "HorizontalScrollBarEnabled":
                    UpdateScrollBarsVisibility();
                    break;
            }
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            // The assignment inside the call records the listener it registers, so Dispose can
            // find it.
            Control?.SetDownloadListener(_downloadListener = new BaseWebViewDownloadListener(StartDownloadAsync));
            if (Control?.Settings != null)
            {
                Control.Settings.SetSupportMultipleWindows(false);
                
                Control.Settings.JavaScriptEnabled = true;
                Control.Settings.AllowFileAccess = true;
                Control.Settings.AllowContentAccess = true;
                // Pages loaded from file URLs may not use script to read other files or
                // cross-origin content.
                Control.Settings.AllowFileAccessFromFileURLs = false;
                Control.Settings.AllowUniversalAccessFromFileURLs = false;
            }

            UpdateScrollBarsVisibility();
        }

        protected virtual async Task PageLoadingFinishedAsync(Android.Webkit.WebView webView)
        {
            var element = Element;
            if (element is ExtendedWebView extendedWebView)
            {
                // Reads the body's scrollHeight by script; the result comes back as a string, so
                // "1480" becomes 1480.0 for HeightRequest.
                if (extendedWebView.ExtendToContentHeight)
                {
                    Element.HeightRequest = Convert.ToDouble(await Element.EvaluateJavaScriptAsync(
                        "(function(){return document.body.scrollHeight;})()"));
                }
                // The element is notified only after any height change, and only when it is an
                // ExtendedWebView.
                await extendedWebView.PageLoadingFinishedAsync();
            }
        }

        protected virtual async Task StartDownloadAsync(string url, string userAgent, string contentDisposition,
            string mimeType)
        {
            try
            {
                // Without granted storage permission the download is abandoned and the failure
                // toast is shown.
                var status = await CrossPermissionsExtension.CheckAndRequestPermissionIfNeeded(Permission.Storage);
                if (status != PermissionStatus.Granted)
                {
                    FlashFailMessage();
                    return;
                }
                var request = new DownloadManager.Request(Android.Net.Uri.Parse(url));
                // The name is guessed from Content-Disposition, the URL or the MIME type, and
                // serves as both the notification title and the file name in the public Downloads
                // folder.
                var fileName = URLUtil.GuessFileName(url, contentDisposition, mimeType);
                request.SetMimeType(mimeType);
                // The WebView's cookies and user agent are copied so the server sees the same
                // session as the page did.
                request.AddRequestHeader("cookie", CookieManager.Instance.GetCookie(url));
                request.AddRequestHeader("User-Agent", userAgent);
                request.SetDescription("Загрузка файла...");
                request.SetTitle(fileName);
                request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);
                request.SetDestinationInExternalPublicDir(Android.OS.Environment.DirectoryDownloads, fileName);
                var downloadManager = Context.GetSystemService(Context.DownloadService) as DownloadManager;
                downloadManager.Enqueue(request);
                // The toast only confirms that the download was queued; the system notification
                // reports completion.
                Toast.MakeText(Context, "Загрузка...", ToastLength.Long).Show();
            }
            catch (Exception exception)
            {
                // Any exception is logged through the debugger service resolved from the container
                // and reported with the failure toast.
                IocInitializer.Container?.Resolve<TalvoNex.Core.Services.Interfaces.IDebuggerService>().Log(exception, this);
                FlashFailMessage();
            }
        }

        /// <summary>
        /// Each new chrome client forwards full-screen enter and exit requests to the handlers
        /// below.
        /// </summary>
        protected override FormsWebChromeClient GetFormsWebChromeClient()
        {
            var chromeClient = new FullScreenWebChromeClient();
            chromeClient.EnterFullscreenRequested += OnEnterFullscreenRequested;
            chromeClient.ExitFullscreenRequested += OnExitFullscreenRequested;
            return chromeClient;
        }

        protected override WebViewClient GetWebViewClient()
        {
            // The callback awaits PageLoadingFinishedAsync, so subclass overrides run for every
            // finished page.
            return new BaseWebViewClient(this, async webView =>
            {
                await PageLoadingFinishedAsync(webView);
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;
            // Native resources are released only on an explicit dispose, not when finalizing.
            if (disposing)
            {
                // Detaches the listener from the native view before disposing it.
                Control?.SetDownloadListener(null);
                _downloadListener?.Dispose();
                _downloadListener = null;
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Converts the native full-screen view to a Forms view and passes it to
        /// EnterFullScreenCommand; the cast expects an ExtendedWebView.
        /// </summary>
        private void OnEnterFullscreenRequested(object sender, EnterFullScreenRequestedEventArgs eventArgs)
        {
            ((ExtendedWebView)Element).EnterFullScreenCommand?.Execute(eventArgs.View.ToView());
        }

        private void OnExitFullscreenRequested(object sender, EventArgs eventArgs)
        {
            (((ExtendedWebView) Element)).ExitFullScreenCommand?.Execute(null);
        }
        
        private void UpdateScrollBarsVisibility()
        {
            if (Control != null)
            {
                // Other element types leave the native scrollbar settings as they are.
                if (!(Element is ExtendedWebView { } element))
                {
                    return;
                }
                Control.VerticalScrollBarEnabled = element.VerticalScrollBarEnabled;
                Control.HorizontalScrollBarEnabled = element.HorizontalScrollBarEnabled;
            }
        }

        private void FlashFailMessage()
        {
            // The null-conditional skips the toast when the renderer has no context.
            Context?.Then(context =>
            {
                Toast.MakeText(context, "Не удалось загрузить файл", ToastLength.Long).Show();
            });
        }
    }
}
