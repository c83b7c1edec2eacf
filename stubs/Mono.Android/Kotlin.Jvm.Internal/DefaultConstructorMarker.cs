// Compile-only stand-in for Mono.Android's kotlin.jvm.internal.DefaultConstructorMarker: no Java VM here.
using System;
using Android.Runtime;

namespace Kotlin.Jvm.Internal
{
    [Register("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
    public sealed class DefaultConstructorMarker : Java.Lang.Object
    {
        protected DefaultConstructorMarker(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
