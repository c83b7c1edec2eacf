// Compile-only stand-in for Mono.Android's java.lang.CharSequence: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public interface ICharSequence : IJavaObject, IJavaPeerable
    {
    }
}
