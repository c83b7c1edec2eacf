// Compile-only stand-in for Mono.Android's android.util.Log: no Java VM here.
using System;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/Log", DoNotGenerateAcw = true)]
    public sealed class Log : Java.Lang.Object
    {
        protected Log(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
