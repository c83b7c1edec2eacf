// Compile-only stand-in for Mono.Android's android.webkit.WebChromeClient: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public class WebChromeClient : Java.Lang.Object
    {
        protected WebChromeClient(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, so no client can be built here; Mono.Android creates the Java peer.
        /// </summary>
        public WebChromeClient()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnHideCustomView()
        {
            throw JavaVm.Missing();
        }

        public virtual void OnShowCustomView(Android.Views.View view, Android.Webkit.WebChromeClient.ICustomViewCallback callback)
        {
            throw JavaVm.Missing();
        }

        [Register("android/webkit/WebChromeClient$CustomViewCallback", "", "Android.Webkit.WebChromeClient.ICustomViewCallbackInvoker")]
        public interface ICustomViewCallback : IJavaObject, IJavaPeerable
        {
            void OnCustomViewHidden();
        }
    }
}
