// Compile-only stand-in for Mono.Android's java.lang.UnsupportedOperationException: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
    public class UnsupportedOperationException : Java.Lang.RuntimeException
    {
        protected UnsupportedOperationException(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public UnsupportedOperationException()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Throws; Mono.Android creates the Java exception object.
            throw JavaVm.Missing();
        }
    }
}
