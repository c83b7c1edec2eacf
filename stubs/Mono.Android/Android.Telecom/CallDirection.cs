// Compile-only stand-in for Mono.Android's Android.Telecom.CallDirection: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telecom
{
    public enum CallDirection
    {
        Incoming = 0,
    }
}
