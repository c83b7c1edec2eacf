// Compile-only stand-in for Mono.Android's android.telecom.CallScreeningService: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telecom
{
    [Register("android/telecom/CallScreeningService", DoNotGenerateAcw = true)]
    public abstract class CallScreeningService : Android.App.Service
    {
        protected CallScreeningService(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws instead of creating the Java peer, so subclasses cannot be built here, while
        /// Mono.Android's constructor creates the peer.
        /// </summary>
        public CallScreeningService()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// This throws in the stub, while Android returns the service's binder.
        /// </summary>
        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        public abstract void OnScreenCall(Android.Telecom.Call.Details callDetails);

        public void RespondToCall(Android.Telecom.Call.Details callDetails, Android.Telecom.CallScreeningService.CallResponse response)
        {
            throw JavaVm.Missing();
        }

        [Register("android/telecom/CallScreeningService$CallResponse", DoNotGenerateAcw = true)]
        public class CallResponse : Java.Lang.Object
        {
            protected CallResponse(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register("android/telecom/CallScreeningService$CallResponse$Builder", DoNotGenerateAcw = true)]
            public class Builder : Java.Lang.Object
            {
                protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                public Builder()
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    throw JavaVm.Missing();
                }

                public virtual Android.Telecom.CallScreeningService.CallResponse Build()
                {
                    throw JavaVm.Missing();
                }
            }
        }
    }
}
