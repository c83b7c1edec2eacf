// Compile-only stand-in for Mono.Android's java.util.Calendar: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public abstract class Calendar : Java.Lang.Object
    {
        protected Calendar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
