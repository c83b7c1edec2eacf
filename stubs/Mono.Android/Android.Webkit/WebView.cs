// Compile-only stand-in for Mono.Android's android.webkit.WebView: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : Android.Widget.FrameLayout
    {
        protected WebView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Android.Webkit.WebSettings Settings => throw JavaVm.Missing();

        /// <summary>
        /// Throws here; Mono.Android exposes the object to page JavaScript under the given name.
        /// </summary>
        public virtual void AddJavascriptInterface(Java.Lang.Object @object, string name)
        {
            throw JavaVm.Missing();
        }

        public virtual void RemoveJavascriptInterface(string name)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetDownloadListener(Android.Webkit.IDownloadListener listener)
        {
            throw JavaVm.Missing();
        }
    }
}
