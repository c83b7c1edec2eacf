// Compile-only stand-in for Mono.Android's android.content.BroadcastReceiver: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here, so receivers cannot be made outside Mono.Android, which creates the Java
        /// peer.
        /// </summary>
        public BroadcastReceiver()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public abstract void OnReceive(Android.Content.Context context, Android.Content.Intent intent);

        public string ResultData
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public void SetResult([GeneratedEnum] Android.App.Result code, string data, Android.OS.Bundle extras)
        {
            throw JavaVm.Missing();
        }
    }
}
