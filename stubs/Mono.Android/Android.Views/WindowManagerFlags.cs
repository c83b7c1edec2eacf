// Compile-only stand-in for Mono.Android's Android.Views.WindowManagerFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        NotFocusable = 8,
        NotTouchModal = 32,
        ShowWhenLocked = 524288,
    }
}
