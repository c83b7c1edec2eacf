// Compile-only stand-in for Mono.Android's kotlin.jvm.functions.Function1: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
    public interface IFunction1 : IJavaObject, IJavaPeerable
    {
    }
}
