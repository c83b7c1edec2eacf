// Compile-only stand-in for Mono.Android's Android.Runtime.ResourceIdManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
            throw JavaVm.Missing();
        }
    }
}
