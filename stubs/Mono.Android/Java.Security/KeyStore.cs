// Compile-only stand-in for Mono.Android's java.security.KeyStore: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        protected KeyStore(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
