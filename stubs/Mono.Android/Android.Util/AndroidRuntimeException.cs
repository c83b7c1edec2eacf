// Compile-only stand-in for Mono.Android's android.util.AndroidRuntimeException: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
    [Register("android/util/AndroidRuntimeException", DoNotGenerateAcw = true)]
    public class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        /// <summary>
        /// There are no public constructors here, unlike Mono.Android's class.
        /// </summary>
        protected AndroidRuntimeException(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
