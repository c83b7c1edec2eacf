// Compile-only stand-in for Mono.Android's java.io.RandomAccessFile: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/RandomAccessFile", DoNotGenerateAcw = true)]
    public class RandomAccessFile : Java.Lang.Object
    {
        protected RandomAccessFile(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
