// Compile-only stand-in for Mono.Android's android.content.ContentValues: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ContentValues", DoNotGenerateAcw = true)]
    public sealed class ContentValues : Java.Lang.Object
    {
        internal ContentValues(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
