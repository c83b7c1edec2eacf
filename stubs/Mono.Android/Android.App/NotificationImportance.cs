// Compile-only stand-in for Mono.Android's Android.App.NotificationImportance: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
        Low = 2,
    }
}
