// Compile-only stand-in for Mono.Android's java.lang.Boolean: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Java.Lang.Object
    {
        protected Boolean(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
