// Compile-only stand-in for Mono.Android's java.net.DatagramSocket: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/DatagramSocket", DoNotGenerateAcw = true)]
    public class DatagramSocket : Java.Lang.Object
    {
        protected DatagramSocket(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
