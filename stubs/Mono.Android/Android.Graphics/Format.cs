// Compile-only stand-in for Mono.Android's Android.Graphics.Format: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    public enum Format
    {
        Translucent = -3,
    }
}
