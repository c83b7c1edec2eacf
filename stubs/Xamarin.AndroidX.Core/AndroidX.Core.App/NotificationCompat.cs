// Compile-only stand-in for Xamarin.AndroidX.Core's androidx.core.app.NotificationCompat: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.App
{
    [Register("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
    public class NotificationCompat : Java.Lang.Object
    {
        protected NotificationCompat(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const int PriorityMax = 2;

        public const int PriorityMin = -2;

        [Register("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public Builder(Android.Content.Context context, string channelId)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // This constructor throws here, where AndroidX makes a builder for the given
                // channel. Every Set method below also throws, where AndroidX returns this same
                // Builder so calls chain. Build also throws, where AndroidX produces the
                // Notification.
                throw JavaVm.Missing();
            }

            public virtual Android.App.Notification Build()
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetAutoCancel(bool autoCancel)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetCategory(string category)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetColor(int argb)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetContentIntent(Android.App.PendingIntent intent)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetStyle(AndroidX.Core.App.NotificationCompat.Style style)
            {
                throw JavaVm.Missing();
            }

            public AndroidX.Core.App.NotificationCompat.Builder SetContentText(string text)
            {
                throw JavaVm.Missing();
            }

            public AndroidX.Core.App.NotificationCompat.Builder SetContentTitle(string title)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetFullScreenIntent(Android.App.PendingIntent intent, bool highPriority)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetOnlyAlertOnce(bool onlyAlertOnce)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetPriority(int pri)
            {
                throw JavaVm.Missing();
            }

            public virtual AndroidX.Core.App.NotificationCompat.Builder SetSmallIcon(int icon)
            {
                throw JavaVm.Missing();
            }
        }

        [Register("androidx/core/app/NotificationCompat$Style", DoNotGenerateAcw = true)]
        public abstract class Style : Java.Lang.Object
        {
            protected Style(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }

        [Register("androidx/core/app/NotificationCompat$BigTextStyle", DoNotGenerateAcw = true)]
        public class BigTextStyle : AndroidX.Core.App.NotificationCompat.Style
        {
            protected BigTextStyle(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public BigTextStyle()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // This constructor throws here, as do BigText and SetBigContentTitle, where
                // AndroidX returns this same style so calls chain.
                throw JavaVm.Missing();
            }

            public AndroidX.Core.App.NotificationCompat.BigTextStyle BigText(string cs)
            {
                throw JavaVm.Missing();
            }

            public AndroidX.Core.App.NotificationCompat.BigTextStyle SetBigContentTitle(string title)
            {
                throw JavaVm.Missing();
            }
        }
    }
}
