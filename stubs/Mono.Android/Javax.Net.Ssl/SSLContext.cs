// Compile-only stand-in for Mono.Android's javax.net.ssl.SSLContext: no Java VM here.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
    public class SSLContext : Java.Lang.Object
    {
        protected SSLContext(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
