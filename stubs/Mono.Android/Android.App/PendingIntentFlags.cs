// Compile-only stand-in for Mono.Android's Android.App.PendingIntentFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 67108864,
        UpdateCurrent = 134217728,
    }
}
