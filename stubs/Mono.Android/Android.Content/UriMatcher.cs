// Compile-only stand-in for Mono.Android's android.content.UriMatcher: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/UriMatcher", DoNotGenerateAcw = true)]
    public class UriMatcher : Java.Lang.Object
    {
        protected UriMatcher(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This constructor, AddURI and Match throw here instead of calling into Java as
        /// Mono.Android does.
        /// </summary>
        public UriMatcher(int code)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual void AddURI(string authority, string path, int code)
        {
            throw JavaVm.Missing();
        }

        public virtual int Match(Android.Net.Uri uri)
        {
            throw JavaVm.Missing();
        }
    }
}
