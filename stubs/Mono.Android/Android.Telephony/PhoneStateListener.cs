// Compile-only stand-in for Mono.Android's android.telephony.PhoneStateListener: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telephony
{
    [Register("android/telephony/PhoneStateListener", DoNotGenerateAcw = true)]
    public class PhoneStateListener : Java.Lang.Object
    {
        protected PhoneStateListener(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Mono.Android creates the Java peer object here.
        /// </summary>
        public PhoneStateListener()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnCallStateChanged([GeneratedEnum] Android.Telephony.CallState state, string phoneNumber)
        {
            throw JavaVm.Missing();
        }
    }
}
