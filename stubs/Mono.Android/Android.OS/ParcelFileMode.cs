// Compile-only stand-in for Mono.Android's Android.OS.ParcelFileMode: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Flags]
    public enum ParcelFileMode
    {
        ReadOnly = 268435456,
    }
}
