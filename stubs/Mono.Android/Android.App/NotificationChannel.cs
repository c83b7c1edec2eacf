// Compile-only stand-in for Mono.Android's android.app.NotificationChannel: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public sealed class NotificationChannel : Java.Lang.Object
    {
        internal NotificationChannel(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android builds the Java channel with this id, name and importance.
        /// </summary>
        public NotificationChannel(string id, string name, [GeneratedEnum] Android.App.NotificationImportance importance)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public string Description
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public Android.App.NotificationImportance Importance
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }
    }
}
