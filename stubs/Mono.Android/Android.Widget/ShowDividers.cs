// Compile-only stand-in for Mono.Android's Android.Widget.ShowDividers: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Flags]
    public enum ShowDividers
    {
        None = 0,
    }
}
