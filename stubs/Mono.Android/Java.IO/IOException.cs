// Compile-only stand-in for Mono.Android's java.io.IOException: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        protected IOException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
