// Compile-only stand-in for Mono.Android's java.lang.Byte: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Byte", DoNotGenerateAcw = true)]
    public sealed class Byte : Java.Lang.Object
    {
        protected Byte(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
