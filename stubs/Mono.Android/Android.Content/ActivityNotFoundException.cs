// Compile-only stand-in for Mono.Android's android.content.ActivityNotFoundException: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Android.Util.AndroidRuntimeException
    {
        /// <summary>
        /// Unlike Mono.Android, the stub has no public constructor.
        /// </summary>
        protected ActivityNotFoundException(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
