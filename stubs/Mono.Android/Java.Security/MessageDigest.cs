// Compile-only stand-in for Mono.Android's java.security.MessageDigest: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
    public abstract class MessageDigest : Java.Lang.Object
    {
        protected MessageDigest(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
