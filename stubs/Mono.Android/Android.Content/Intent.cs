// Compile-only stand-in for Mono.Android's android.content.Intent: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object, Android.OS.IParcelable
    {
        protected Intent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";

        public const string ActionInsert = "android.intent.action.INSERT";

        public const string ActionMain = "android.intent.action.MAIN";

        public const string ActionMyPackageReplaced = "android.intent.action.MY_PACKAGE_REPLACED";

        public const string ActionSend = "android.intent.action.SEND";

        public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";

        public const string ActionView = "android.intent.action.VIEW";

        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        public const string CategoryDefault = "android.intent.category.DEFAULT";

        public const string ExtraStream = "android.intent.extra.STREAM";

        /// <summary>
        /// All four constructors throw here, unlike Mono.Android, which creates an empty Java
        /// intent or one set from the action, uri or component class.
        /// </summary>
        public Intent()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public Intent(string action)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public Intent(string action, Android.Net.Uri uri)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public Intent(Android.Content.Context packageContext, Type type)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual string Action => throw JavaVm.Missing();

        public virtual Android.OS.Bundle Extras => throw JavaVm.Missing();

        /// <summary>
        /// Every method from here on throws; Mono.Android's setters change the intent and return it
        /// for chaining, and its getters read the Java intent.
        /// </summary>
        public virtual Android.Content.Intent AddCategory(string category)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent AddFlags([GeneratedEnum] Android.Content.ActivityFlags flags)
        {
            throw JavaVm.Missing();
        }

        public virtual Java.Lang.Object GetParcelableExtra(string name)
        {
            throw JavaVm.Missing();
        }

        public virtual System.Collections.IList GetParcelableArrayListExtra(string name)
        {
            throw JavaVm.Missing();
        }

        public virtual string GetStringExtra(string name)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent PutExtra(string name, string value)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent PutExtra(string name, int value)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent PutExtra(string name, Android.OS.IParcelable value)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetAction(string action)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetClass(Android.Content.Context packageContext, Type type)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetComponent(Android.Content.ComponentName component)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetData(Android.Net.Uri data)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetFlags([GeneratedEnum] Android.Content.ActivityFlags flags)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent SetType(string type)
        {
            throw JavaVm.Missing();
        }

        public static Android.Content.Intent CreateChooser(Android.Content.Intent target, string title)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent PutExtra(string name, long value)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Content.Intent PutExtra(string name, bool value)
        {
            throw JavaVm.Missing();
        }
    }
}
