// Compile-only stand-in for Mono.Android's android.app.Service: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : Android.Content.ContextWrapper
    {
        protected Service(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here, so no subclass can be created outside Mono.Android, where this constructor
        /// makes the Java peer.
        /// </summary>
        public Service()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public abstract Android.OS.IBinder OnBind(Android.Content.Intent intent);

        public virtual void OnCreate()
        {
            throw JavaVm.Missing();
        }

        public virtual Android.App.StartCommandResult OnStartCommand(Android.Content.Intent intent, [GeneratedEnum] Android.App.StartCommandFlags flags, int startId)
        {
            throw JavaVm.Missing();
        }

        public void StartForeground(int id, Android.App.Notification notification)
        {
            throw JavaVm.Missing();
        }

        public void StopSelf()
        {
            throw JavaVm.Missing();
        }
    }
}
