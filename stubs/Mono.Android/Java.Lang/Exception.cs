// Compile-only stand-in for Mono.Android's java.lang.Exception: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Java.Lang.Throwable
    {
        protected Exception(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
