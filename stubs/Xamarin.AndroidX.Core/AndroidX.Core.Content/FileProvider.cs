// Compile-only stand-in for Xamarin.AndroidX.Core's androidx.core.content.FileProvider: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/FileProvider", DoNotGenerateAcw = true)]
    public class FileProvider : Android.Content.ContentProvider
    {
        protected FileProvider(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override bool OnCreate()
        {
            throw JavaVm.Missing();
        }

        public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs)
        {
            throw JavaVm.Missing();
        }

        public override string GetType(Android.Net.Uri uri)
        {
            throw JavaVm.Missing();
        }

        public override Android.Net.Uri Insert(Android.Net.Uri uri, Android.Content.ContentValues values)
        {
            throw JavaVm.Missing();
        }

        public override Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            throw JavaVm.Missing();
        }

        public override int Update(Android.Net.Uri uri, Android.Content.ContentValues values, string selection, string[] selectionArgs)
        {
            throw JavaVm.Missing();
        }

        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
        {
            // Throws here; AndroidX returns a content URI for the file under the authority's
            // configured paths.
            throw JavaVm.Missing();
        }
    }
}
