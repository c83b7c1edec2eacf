/*
 * Web view renderer for a service-desk page. It turns on app cache, DOM storage, database storage
 * and wide-viewport layout, and exposes a jsBridge object to page script. After each finished page
 * it injects a helper that sends actions to that bridge, and it starts no downloads.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Webkit;
using TalvoNex.Extensions;
using Plugin.CurrentActivity;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class ServiceDeskWebViewRenderer : LoadingWebViewRenderer
    {
        /// <summary>
        /// Defines talvonexAction in the page; talvonexAction("close", 5) sends the string
        /// {"action":"close","payload":5} to jsBridge.invokeAction.
        /// </summary>
        private const string USER_SCRIPT = @"javascript:function talvonexAction(action, payload)
        {
            var obj = new Object();
            obj.action = action;
            obj.payload = payload;jsBridge.invokeAction(JSON.stringify(obj));
        }";

        public ServiceDeskWebViewRenderer(Context context) : base(context)
        {
        }
        
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            if (Control?.Settings != null)
            {
                // The cache path is set only if the current activity, its application context and
                // its cache directory all resolve.
                CrossCurrentActivity.Current.Activity?.ApplicationContext?.CacheDir?.AbsolutePath?.Then(path =>
                {
                    Control.Settings.SetAppCachePath(path);
                });
                Control.Settings.SetAppCacheEnabled(true);
                Control.Settings.CacheMode = CacheModes.Default;
                Control.Settings.DatabaseEnabled = true;
                Control.Settings.DomStorageEnabled = true;
                Control.Settings.UseWideViewPort = true;
                Control.Settings.LoadWithOverviewMode = true;
                Control.Settings.SetPluginState(WebSettings.PluginState.On);
            }

            // The bridge is removed on detach, and a new one bound to this renderer is added for
            // the new element, so the name reaches the current renderer after each change.
            if (e.OldElement != null)
            {
                Control?.RemoveJavascriptInterface("jsBridge");
            }

            if (e.NewElement != null)
            {
                Control?.AddJavascriptInterface(new BaseWebViewJsBridge(this), "jsBridge");
            }
        }
        
        protected override async Task PageLoadingFinishedAsync(Android.Webkit.WebView webView)
        {
            await base.PageLoadingFinishedAsync(webView);
            // Runs after the base step, so every finished load gets the helper again on its fresh
            // page.
            await Element.EvaluateJavaScriptAsync(USER_SCRIPT);
        }
        
        protected override Task StartDownloadAsync(string url, string userAgent, string contentDisposition,
            string mimeType)
        {
            // Returns at once, so this renderer starts no downloads.
            return Task.CompletedTask;
        }
    }
}
