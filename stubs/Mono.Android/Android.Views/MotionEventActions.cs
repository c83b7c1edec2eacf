// Compile-only stand-in for Mono.Android's Android.Views.MotionEventActions: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum MotionEventActions
    {
        Cancel = 3,
        Down = 0,
        Move = 2,
        Up = 1,
    }
}
