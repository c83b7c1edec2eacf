// Compile-only stand-in for Mono.Android's android.webkit.WebResourceError: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
    public abstract class WebResourceError : Java.Lang.Object
    {
        protected WebResourceError(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract Android.Webkit.ClientError ErrorCode { get; }
    }
}
