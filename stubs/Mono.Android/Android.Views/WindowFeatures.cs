// Compile-only stand-in for Mono.Android's Android.Views.WindowFeatures: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum WindowFeatures
    {
        ActionBar = 8,
    }
}
