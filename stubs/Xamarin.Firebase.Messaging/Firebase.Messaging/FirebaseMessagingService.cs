// Compile-only stand-in for Xamarin.Firebase.Messaging's com.google.firebase.messaging.FirebaseMessagingService: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
    public class FirebaseMessagingService : Android.App.Service
    {
        protected FirebaseMessagingService(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FirebaseMessagingService()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Throws, unlike the library's constructor, so no subclass can be constructed here.
            throw JavaVm.Missing();
        }

        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnMessageReceived(Firebase.Messaging.RemoteMessage message)
        {
            throw JavaVm.Missing();
        }
    }
}
