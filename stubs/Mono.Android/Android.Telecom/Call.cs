// Compile-only stand-in for Mono.Android's android.telecom.Call: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telecom
{
    [Register("android/telecom/Call", DoNotGenerateAcw = true)]
    public sealed class Call : Java.Lang.Object
    {
        internal Call(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/telecom/Call$Details", DoNotGenerateAcw = true)]
        public sealed class Details : Java.Lang.Object
        {
            internal Details(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// This throws in the stub, while Android reports the call's direction from the Java
            /// details.
            /// </summary>
            public Android.Telecom.CallDirection CallDirection => throw JavaVm.Missing();

            public Android.Net.Uri GetHandle()
            {
                throw JavaVm.Missing();
            }
        }
    }
}
