// Compile-only stand-in for Mono.Android's android.app.AlertDialog: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Android.App.Dialog
    {
        protected AlertDialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Unlike Mono.Android, which creates a Java AlertDialog.Builder for the context, this
            /// stub constructor always throws, so no builder, Set call or Create can run here.
            /// </summary>
            public Builder(Android.Content.Context context)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog Create()
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog.Builder SetCancelable(bool cancelable)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog.Builder SetMessage(string message)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog.Builder SetNegativeButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog.Builder SetNeutralButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog.Builder SetPositiveButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.AlertDialog.Builder SetTitle(string title)
            {
                throw JavaVm.Missing();
            }
        }
    }
}
