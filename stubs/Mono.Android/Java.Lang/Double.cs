// Compile-only stand-in for Mono.Android's java.lang.Double: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Java.Lang.Object
    {
        protected Double(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
