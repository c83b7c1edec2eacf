// Compile-only stand-in for Mono.Android's Android.App.StartCommandFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Flags]
    public enum StartCommandFlags
    {
    }
}
