// Compile-only stand-in for Mono.Android's java.lang.Short: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Short", DoNotGenerateAcw = true)]
    public sealed class Short : Java.Lang.Object
    {
        protected Short(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
