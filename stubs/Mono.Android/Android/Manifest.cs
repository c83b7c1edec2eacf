// Compile-only stand-in for Mono.Android's android.Manifest: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android
{
    [Register("android/Manifest", DoNotGenerateAcw = true)]
    public sealed class Manifest : Java.Lang.Object
    {
        internal Manifest(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/Manifest$permission", DoNotGenerateAcw = true)]
        public sealed class Permission : Java.Lang.Object
        {
            internal Permission(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";

            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";

            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";

            public const string ReadContacts = "android.permission.READ_CONTACTS";
        }
    }
}
