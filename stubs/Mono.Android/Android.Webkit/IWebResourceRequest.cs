// Compile-only stand-in for Mono.Android's android.webkit.WebResourceRequest: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
    public interface IWebResourceRequest : IJavaObject, IJavaPeerable
    {
        bool IsForMainFrame { get; }
    }
}
