// Compile-only stand-in for Mono.Android's java.security.cert.Certificate: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
    [Register("java/security/cert/Certificate", DoNotGenerateAcw = true)]
    public abstract class Certificate : Java.Lang.Object
    {
        protected Certificate(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
