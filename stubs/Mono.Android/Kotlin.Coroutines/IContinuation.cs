// Compile-only stand-in for Mono.Android's kotlin.coroutines.Continuation: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines
{
    [Register("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
    public interface IContinuation : IJavaObject, IJavaPeerable
    {
    }
}
