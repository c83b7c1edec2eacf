// Compile-only stand-in for Mono.Android's android.os.Parcelable: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public interface IParcelable : IJavaObject, IJavaPeerable
    {
    }
}
