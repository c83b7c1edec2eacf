// Compile-only stand-in for Mono.Android's java.net.ServerSocket: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/ServerSocket", DoNotGenerateAcw = true)]
    public class ServerSocket : Java.Lang.Object
    {
        protected ServerSocket(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
