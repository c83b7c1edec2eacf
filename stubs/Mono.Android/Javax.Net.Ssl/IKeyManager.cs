// Compile-only stand-in for Mono.Android's javax.net.ssl.KeyManager: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/KeyManager", "", "Javax.Net.Ssl.IKeyManagerInvoker")]
    public interface IKeyManager : IJavaObject, IJavaPeerable
    {
    }
}
