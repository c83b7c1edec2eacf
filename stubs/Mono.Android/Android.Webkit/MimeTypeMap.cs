// Compile-only stand-in for Mono.Android's android.webkit.MimeTypeMap: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/MimeTypeMap", DoNotGenerateAcw = true)]
    public class MimeTypeMap : Java.Lang.Object
    {
        protected MimeTypeMap(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Android.Webkit.MimeTypeMap Singleton => throw JavaVm.Missing();

        /// <summary>
        /// Throws here; Mono.Android calls the static Java method on the URL.
        /// </summary>
        public static string GetFileExtensionFromUrl(string url)
        {
            throw JavaVm.Missing();
        }

        public virtual string GetMimeTypeFromExtension(string extension)
        {
            throw JavaVm.Missing();
        }
    }
}
