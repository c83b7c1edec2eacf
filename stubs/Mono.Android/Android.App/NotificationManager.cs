// Compile-only stand-in for Mono.Android's android.app.NotificationManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public class NotificationManager : Java.Lang.Object
    {
        protected NotificationManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual void CreateNotificationChannel(Android.App.NotificationChannel channel)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// Throws here; Mono.Android posts the notification under this id.
        /// </summary>
        public virtual void Notify(int id, Android.App.Notification notification)
        {
            throw JavaVm.Missing();
        }
    }
}
