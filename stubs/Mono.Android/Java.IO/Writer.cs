// Compile-only stand-in for Mono.Android's java.io.Writer: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Writer", DoNotGenerateAcw = true)]
    public abstract class Writer : Java.Lang.Object
    {
        protected Writer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
