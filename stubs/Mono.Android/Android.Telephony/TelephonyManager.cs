// Compile-only stand-in for Mono.Android's android.telephony.TelephonyManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telephony
{
    [Register("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
    public class TelephonyManager : Java.Lang.Object
    {
        protected TelephonyManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Mono.Android fetches the telephony system service from
        /// the context.
        /// </summary>
        public static Android.Telephony.TelephonyManager FromContext(Android.Content.Context context)
        {
            throw JavaVm.Missing();
        }

        public virtual void Listen(Android.Telephony.PhoneStateListener listener, [GeneratedEnum] Android.Telephony.PhoneStateListenerFlags events)
        {
            throw JavaVm.Missing();
        }
    }
}
