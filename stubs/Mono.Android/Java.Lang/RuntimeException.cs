// Compile-only stand-in for Mono.Android's java.lang.RuntimeException: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Java.Lang.Exception
    {
        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
