// Compile-only stand-in for Mono.Android's android.content.ContentResolver: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public abstract class ContentResolver : Java.Lang.Object
    {
        protected ContentResolver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android opens a stream on the content at the uri.
        /// </summary>
        public System.IO.Stream OpenInputStream(Android.Net.Uri uri)
        {
            throw JavaVm.Missing();
        }

        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            throw JavaVm.Missing();
        }
    }
}
