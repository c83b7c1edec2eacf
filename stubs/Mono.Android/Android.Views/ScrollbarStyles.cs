// Compile-only stand-in for Mono.Android's Android.Views.ScrollbarStyles: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum ScrollbarStyles
    {
        InsideInset = 16777216,
    }
}
