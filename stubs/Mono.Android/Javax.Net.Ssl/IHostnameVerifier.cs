// Compile-only stand-in for Mono.Android's javax.net.ssl.HostnameVerifier: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/HostnameVerifier", "", "Javax.Net.Ssl.IHostnameVerifierInvoker")]
    public interface IHostnameVerifier : IJavaObject, IJavaPeerable
    {
    }
}
