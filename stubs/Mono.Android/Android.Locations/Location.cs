// Compile-only stand-in for Mono.Android's android.location.Location: no Java VM here.
using System;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        protected Location(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
