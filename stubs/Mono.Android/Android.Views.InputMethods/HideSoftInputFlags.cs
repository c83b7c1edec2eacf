// Compile-only stand-in for Mono.Android's Android.Views.InputMethods.HideSoftInputFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }
}
