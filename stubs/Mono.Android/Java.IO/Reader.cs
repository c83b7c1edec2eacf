// Compile-only stand-in for Mono.Android's java.io.Reader: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Reader", DoNotGenerateAcw = true)]
    public abstract class Reader : Java.Lang.Object
    {
        protected Reader(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
