// Compile-only stand-in for Mono.Android's Android.Views.DragAction: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum DragAction
    {
        Drop = 3,
        Ended = 4,
        Entered = 5,
        Exited = 6,
    }
}
