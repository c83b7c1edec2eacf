// Compile-only stand-in for Mono.Android's javax.net.ssl.TrustManager: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/TrustManager", "", "Javax.Net.Ssl.ITrustManagerInvoker")]
    public interface ITrustManager : IJavaObject, IJavaPeerable
    {
    }
}
