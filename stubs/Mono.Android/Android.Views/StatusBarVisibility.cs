// Compile-only stand-in for Mono.Android's Android.Views.StatusBarVisibility: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public enum StatusBarVisibility
    {
        Visible = 0,
    }
}
