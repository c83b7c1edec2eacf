// Compile-only stand-in for Mono.Android's androidx.lifecycle.LiveData: no Java VM here.
using System;
using Android.Runtime;

namespace AndroidX.Lifecycle
{
    [Register("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
    public abstract class LiveData : Java.Lang.Object
    {
        protected LiveData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
