// Compile-only stand-in for Mono.Android's Android.App.DownloadVisibility: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    public enum DownloadVisibility
    {
        VisibleNotifyCompleted = 1,
    }
}
