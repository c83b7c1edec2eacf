// Compile-only stand-in for Mono.Android's Android.Content.ActivityFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 32768,
        ClearTop = 67108864,
        GrantReadUriPermission = 1,
        ExcludeFromRecents = 8388608,
        FromBackground = 4,
        NewTask = 268435456,
        NoHistory = 1073741824,
        SingleTop = 536870912,
    }
}
