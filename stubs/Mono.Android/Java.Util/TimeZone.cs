// Compile-only stand-in for Mono.Android's java.util.TimeZone: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/TimeZone", DoNotGenerateAcw = true)]
    public abstract class TimeZone : Java.Lang.Object
    {
        protected TimeZone(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
