// Compile-only stand-in for Xamarin.Firebase.Messaging's com.google.firebase.messaging.FirebaseMessaging: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
    public class FirebaseMessaging : Java.Lang.Object
    {
        protected FirebaseMessaging(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, as does GetToken; the library returns the shared instance.
        /// </summary>
        public static Firebase.Messaging.FirebaseMessaging Instance => throw JavaVm.Missing();

        public virtual Android.Gms.Tasks.Task GetToken()
        {
            throw JavaVm.Missing();
        }
    }
}
