// Compile-only stand-in for Mono.Android's android.app.Service: no Java VM here.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : Android.Content.Context
    {
        protected Service(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract Android.OS.IBinder OnBind(Android.Content.Intent intent);
    }
}
