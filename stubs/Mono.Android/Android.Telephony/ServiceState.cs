// Compile-only stand-in for Mono.Android's android.telephony.ServiceState: no Java VM here.
using System;
using Android.Runtime;

namespace Android.Telephony
{
    [Register("android/telephony/ServiceState", DoNotGenerateAcw = true)]
    public class ServiceState : Java.Lang.Object
    {
        protected ServiceState(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
