// Compile-only stand-in for Mono.Android's java.net.DatagramPacket: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/DatagramPacket", DoNotGenerateAcw = true)]
    public sealed class DatagramPacket : Java.Lang.Object
    {
        protected DatagramPacket(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
