// Compile-only stand-in for Mono.Android's Android.Views.SystemUiFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Flags]
    public enum SystemUiFlags
    {
        LightStatusBar = 8192,
    }
}
