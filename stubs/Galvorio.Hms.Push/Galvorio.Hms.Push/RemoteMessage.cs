// Compile-only stand-in for the HMS push binding's com.galvorio.hms.push.RemoteMessage: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Push
{
    [Register("com/galvorio/hms/push/RemoteMessage", DoNotGenerateAcw = true)]
    public class RemoteMessage : Java.Lang.Object
    {
        protected RemoteMessage(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Always throws here; on a phone it gives the message's data pairs.
        /// </summary>
        public virtual System.Collections.Generic.IDictionary<string, string> DataOfMap => throw JavaVm.Missing();

        public virtual Galvorio.Hms.Push.RemoteMessage.Notification GetNotification => throw JavaVm.Missing();

        [Register("com/galvorio/hms/push/RemoteMessage$Notification", DoNotGenerateAcw = true)]
        public class Notification : Java.Lang.Object
        {
            protected Notification(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public virtual string Body => throw JavaVm.Missing();

            public virtual string Title => throw JavaVm.Missing();
        }
    }
}
