// Compile-only stand-in for Mono.Android's java.net.InetAddress: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public class InetAddress : Java.Lang.Object
    {
        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
