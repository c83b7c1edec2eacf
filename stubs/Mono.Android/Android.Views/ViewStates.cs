// Compile-only stand-in for Mono.Android's Android.Views.ViewStates: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum ViewStates
    {
        Invisible = 4,
        Visible = 0,
    }
}
