// Compile-only stand-in for Mono.Android's kotlin.coroutines.Continuation: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines
{
    [Register("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
    public interface IContinuation : IJavaObject, IJavaPeerable
    {
        Kotlin.Coroutines.ICoroutineContext Context { get; }

        void ResumeWith(Java.Lang.Object result);
    }
}
