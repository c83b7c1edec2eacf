// Compile-only stand-in for Mono.Android's java.lang.Float: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Java.Lang.Object
    {
        protected Float(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
