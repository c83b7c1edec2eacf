// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.FormsWebViewClient: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsWebViewClient : global::Android.Webkit.WebViewClient
    {
        protected FormsWebViewClient(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FormsWebViewClient(global::Xamarin.Forms.Platform.Android.WebViewRenderer renderer) : base()
        {
            // Throws here; the real client keeps the renderer and constructs.
            throw JavaVm.Missing();
        }
    }
}
