// Compile-only stand-in for Mono.Android's android.webkit.URLUtil: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/URLUtil", DoNotGenerateAcw = true)]
    public class URLUtil : Java.Lang.Object
    {
        protected URLUtil(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android calls Java guessFileName.
        /// </summary>
        public static string GuessFileName(string url, string contentDisposition, string mimeType)
        {
            throw JavaVm.Missing();
        }
    }
}
