// Compile-only stand-in for Mono.Android's android.R: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android
{
    [Register("android/R", DoNotGenerateAcw = true)]
    public sealed class Resource : Java.Lang.Object
    {
        internal Resource(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/R$attr", DoNotGenerateAcw = true)]
        public sealed class Attribute : Java.Lang.Object
        {
            internal Attribute(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public const int Scrollbars = 16842974;
        }
    }
}
