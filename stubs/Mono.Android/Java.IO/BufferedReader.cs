// Compile-only stand-in for Mono.Android's java.io.BufferedReader: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/BufferedReader", DoNotGenerateAcw = true)]
    public class BufferedReader : Java.IO.Reader
    {
        protected BufferedReader(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
