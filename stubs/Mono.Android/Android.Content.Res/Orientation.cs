// Compile-only stand-in for Mono.Android's Android.Content.Res.Orientation: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
    public enum Orientation
    {
    }
}
