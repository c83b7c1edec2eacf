// Compile-only stand-in for Mono.Android's android.util.Log: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
    [Register("android/util/Log", DoNotGenerateAcw = true)]
    public sealed class Log : Java.Lang.Object
    {
        internal Log(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Android writes the message to logcat.
        /// </summary>
        public static int Error(string tag, string msg)
        {
            throw JavaVm.Missing();
        }
    }
}
