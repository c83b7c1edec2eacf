// Compile-only stand-in for Mono.Android's Android.Views.SoftInput: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        AdjustPan = 32,
        AdjustResize = 16,
    }
}
