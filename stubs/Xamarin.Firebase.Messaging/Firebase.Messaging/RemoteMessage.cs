// Compile-only stand-in for Xamarin.Firebase.Messaging's com.google.firebase.messaging.RemoteMessage: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
    public sealed class RemoteMessage : Java.Lang.Object
    {
        internal RemoteMessage(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, as do GetNotification, Body and Title, where the library reads the message's
        /// fields.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, string> Data => throw JavaVm.Missing();

        public Firebase.Messaging.RemoteMessage.Notification GetNotification()
        {
            throw JavaVm.Missing();
        }

        [Register("com/google/firebase/messaging/RemoteMessage$Notification", DoNotGenerateAcw = true)]
        public class Notification : Java.Lang.Object
        {
            protected Notification(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public string Body => throw JavaVm.Missing();

            public string Title => throw JavaVm.Missing();
        }
    }
}
