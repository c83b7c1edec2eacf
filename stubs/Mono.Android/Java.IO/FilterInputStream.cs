// Compile-only stand-in for Mono.Android's java.io.FilterInputStream: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FilterInputStream", DoNotGenerateAcw = true)]
    public class FilterInputStream : Java.Lang.Object
    {
        protected FilterInputStream(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
