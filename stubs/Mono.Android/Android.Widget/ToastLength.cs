// Compile-only stand-in for Mono.Android's Android.Widget.ToastLength: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    public enum ToastLength
    {
        Long = 1,
        Short = 0,
    }
}
