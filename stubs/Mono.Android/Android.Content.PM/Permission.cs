// Compile-only stand-in for Mono.Android's Android.Content.PM.Permission: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.PM
{
    public enum Permission
    {
        Granted = 0,
    }
}
