// Compile-only stand-in for Mono.Android's Android.Webkit.ClientError: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    public enum ClientError
    {
        Connect = -6,
        HostLookup = -2,
        Timeout = -8,
        Unknown = -1,
    }
}
