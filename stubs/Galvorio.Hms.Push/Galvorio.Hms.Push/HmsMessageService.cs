// Compile-only stand-in for the HMS push binding's com.galvorio.hms.push.HmsMessageService: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Push
{
    [Register("com/galvorio/hms/push/HmsMessageService", DoNotGenerateAcw = true)]
    public class HmsMessageService : Android.App.Service
    {
        protected HmsMessageService(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public HmsMessageService()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Always throws here, so no derived service can be created; on a phone the system
            // creates it.
            throw JavaVm.Missing();
        }

        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnMessageReceived(Galvorio.Hms.Push.RemoteMessage message)
        {
            throw JavaVm.Missing();
        }
    }
}
