// Compile-only stand-in for Mono.Android's java.io.BufferedWriter: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/BufferedWriter", DoNotGenerateAcw = true)]
    public class BufferedWriter : Java.IO.Writer
    {
        protected BufferedWriter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
