// Compile-only stand-in for Mono.Android's java.io.FilterOutputStream: no Java VM here.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FilterOutputStream", DoNotGenerateAcw = true)]
    public class FilterOutputStream : Java.Lang.Object
    {
        protected FilterOutputStream(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
