// Compile-only stand-in for Mono.Android's Android.Views.WindowManagerTypes: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum WindowManagerTypes
    {
        ApplicationOverlay = 2038,
    }
}
