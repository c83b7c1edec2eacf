// Compile-only stand-in for Mono.Android's java.nio.charset.Charset: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    public abstract class Charset : Java.Lang.Object
    {
        protected Charset(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
