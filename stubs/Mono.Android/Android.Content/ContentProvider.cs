// Compile-only stand-in for Mono.Android's android.content.ContentProvider: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ContentProvider", DoNotGenerateAcw = true)]
    public abstract class ContentProvider : Java.Lang.Object
    {
        protected ContentProvider(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here, unlike Mono.Android, which creates the Java peer; reading Context throws
        /// too.
        /// </summary>
        public ContentProvider()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public Android.Content.Context Context => throw JavaVm.Missing();

        public abstract bool OnCreate();

        public abstract int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs);

        public abstract string GetType(Android.Net.Uri uri);

        public abstract Android.Net.Uri Insert(Android.Net.Uri uri, Android.Content.ContentValues values);

        public abstract Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);

        public abstract int Update(Android.Net.Uri uri, Android.Content.ContentValues values, string selection, string[] selectionArgs);

        public virtual Android.OS.ParcelFileDescriptor OpenFile(Android.Net.Uri uri, string mode)
        {
            throw JavaVm.Missing();
        }
    }
}
