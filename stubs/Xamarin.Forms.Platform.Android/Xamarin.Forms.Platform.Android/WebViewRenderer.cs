// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.WebViewRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each member throws; the real renderer constructs and returns its default clients.
    /// </summary>
    public class WebViewRenderer : global::Xamarin.Forms.Platform.Android.ViewRenderer<global::Xamarin.Forms.WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(global::Android.Content.Context context) : base(context)
        {
            throw JavaVm.Missing();
        }

        protected virtual global::Xamarin.Forms.Platform.Android.FormsWebChromeClient GetFormsWebChromeClient()
        {
            throw JavaVm.Missing();
        }

        protected virtual global::Android.Webkit.WebViewClient GetWebViewClient()
        {
            throw JavaVm.Missing();
        }
    }
}
