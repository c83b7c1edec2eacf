// Compile-only stand-in for Mono.Android's java.lang.Long: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Java.Lang.Object
    {
        protected Long(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
