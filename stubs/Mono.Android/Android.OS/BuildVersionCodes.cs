// Compile-only stand-in for Mono.Android's Android.OS.BuildVersionCodes: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
        R = 30,
    }
}
