// Compile-only stand-in for Mono.Android's java.lang.Runnable: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject, IJavaPeerable
    {
    }
}
