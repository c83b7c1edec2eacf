// Compile-only stand-in for Mono.Android's java.net.Socket: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/Socket", DoNotGenerateAcw = true)]
    public class Socket : Java.Lang.Object
    {
        protected Socket(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
