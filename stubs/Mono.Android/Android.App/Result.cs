// Compile-only stand-in for Mono.Android's Android.App.Result: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }
}
