// Compile-only stand-in for Mono.Android's kotlin.coroutines.EmptyCoroutineContext: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines
{
    [Register("kotlin/coroutines/EmptyCoroutineContext", DoNotGenerateAcw = true)]
    public sealed class EmptyCoroutineContext : Java.Lang.Object, Kotlin.Coroutines.ICoroutineContext
    {
        internal EmptyCoroutineContext(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here, while the binding returns Kotlin's single EmptyCoroutineContext object.
        /// </summary>
        public static Kotlin.Coroutines.EmptyCoroutineContext Instance => throw JavaVm.Missing();
    }
}
