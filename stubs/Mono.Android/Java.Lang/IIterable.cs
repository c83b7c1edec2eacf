// Compile-only stand-in for Mono.Android's java.lang.Iterable: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
    public interface IIterable : IJavaObject, IJavaPeerable
    {
    }
}
