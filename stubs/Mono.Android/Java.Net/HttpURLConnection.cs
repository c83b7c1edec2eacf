// Compile-only stand-in for Mono.Android's java.net.HttpURLConnection: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public abstract class HttpURLConnection : Java.Lang.Object
    {
        protected HttpURLConnection(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
