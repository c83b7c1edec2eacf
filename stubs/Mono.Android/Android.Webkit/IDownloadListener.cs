// Compile-only stand-in for Mono.Android's android.webkit.DownloadListener: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/DownloadListener", "", "Android.Webkit.IDownloadListenerInvoker")]
    public interface IDownloadListener : IJavaObject, IJavaPeerable
    {
        void OnDownloadStart(string url, string userAgent, string contentDisposition, string mimetype, long contentLength);
    }
}
