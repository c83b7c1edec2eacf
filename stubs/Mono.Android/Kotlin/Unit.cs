// Compile-only stand-in for Mono.Android's kotlin.Unit: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
    [Register("kotlin/Unit", DoNotGenerateAcw = true)]
    public sealed class Unit : Java.Lang.Object
    {
        internal Unit(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
