// Compile-only stand-in for Mono.Android's android.app.DownloadManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/DownloadManager", DoNotGenerateAcw = true)]
    public class DownloadManager : Java.Lang.Object
    {
        protected DownloadManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Always throws in this stub; in Mono.Android it queues the request with the system
        /// download service and returns its download id.
        /// </summary>
        public virtual long Enqueue(Android.App.DownloadManager.Request request)
        {
            throw JavaVm.Missing();
        }

        [Register("android/app/DownloadManager$Request", DoNotGenerateAcw = true)]
        public class Request : Java.Lang.Object
        {
            protected Request(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public Request(Android.Net.Uri uri)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.DownloadManager.Request AddRequestHeader(string header, string value)
            {
                throw JavaVm.Missing();
            }

            public Android.App.DownloadManager.Request SetDescription(string description)
            {
                throw JavaVm.Missing();
            }

            public Android.App.DownloadManager.Request SetTitle(string title)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.DownloadManager.Request SetMimeType(string mimeType)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.DownloadManager.Request SetNotificationVisibility([GeneratedEnum] Android.App.DownloadVisibility visibility)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.DownloadManager.Request SetDestinationInExternalPublicDir(string dirType, string subPath)
            {
                throw JavaVm.Missing();
            }
        }
    }
}
