// Compile-only stand-in for Mono.Android's android.webkit.WebViewClient: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public class WebViewClient : Java.Lang.Object
    {
        protected WebViewClient(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, so no subclass can be built here; Mono.Android creates the Java peer.
        /// </summary>
        public WebViewClient()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnReceivedError(Android.Webkit.WebView view, Android.Webkit.IWebResourceRequest request, Android.Webkit.WebResourceError error)
        {
            throw JavaVm.Missing();
        }
    }
}
