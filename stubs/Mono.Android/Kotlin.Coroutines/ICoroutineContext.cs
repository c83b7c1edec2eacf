// Compile-only stand-in for Mono.Android's kotlin.coroutines.CoroutineContext: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines
{
    [Register("kotlin/coroutines/CoroutineContext", "", "Kotlin.Coroutines.ICoroutineContextInvoker")]
    public interface ICoroutineContext : IJavaObject, IJavaPeerable
    {
    }
}
