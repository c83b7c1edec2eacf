// Compile-only stand-in for Mono.Android's java.security.spec.KeySpec: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Security.Spec
{
    [Register("java/security/spec/KeySpec", "", "Java.Security.Spec.IKeySpecInvoker")]
    public interface IKeySpec : IJavaObject, IJavaPeerable
    {
    }
}
