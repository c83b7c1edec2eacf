// Compile-only stand-in for Mono.Android's android.webkit.CookieManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
    public abstract class CookieManager : Java.Lang.Object
    {
        protected CookieManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android returns the process-wide Java CookieManager.
        /// </summary>
        public static Android.Webkit.CookieManager Instance => throw JavaVm.Missing();

        public abstract string GetCookie(string url);

        public abstract void Flush();

        public abstract void RemoveAllCookies(Android.Webkit.IValueCallback callback);
    }
}
