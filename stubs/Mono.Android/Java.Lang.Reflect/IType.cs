// Compile-only stand-in for Mono.Android's java.lang.reflect.Type: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
    public interface IType : IJavaObject, IJavaPeerable
    {
    }
}
