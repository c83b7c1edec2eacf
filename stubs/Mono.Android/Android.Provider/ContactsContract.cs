// Compile-only stand-in for Mono.Android's android.provider.ContactsContract: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Provider
{
    [Register("android/provider/ContactsContract", DoNotGenerateAcw = true)]
    public class ContactsContract : Java.Lang.Object
    {
        protected ContactsContract(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/provider/ContactsContract$Directory", DoNotGenerateAcw = true)]
        public sealed class Directory : Java.Lang.Object
        {
            internal Directory(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public const string AccountName = "accountName";

            public const string AccountType = "accountType";

            public const string DisplayName = "displayName";

            public const string ExportSupport = "exportSupport";

            public const int ExportSupportSameAccountOnly = 1;

            public const string ShortcutSupport = "shortcutSupport";

            public const int ShortcutSupportNone = 0;

            public const string TypeResourceId = "typeResourceId";
        }

        [Register("android/provider/ContactsContract$Contacts", DoNotGenerateAcw = true)]
        public class Contacts : Java.Lang.Object
        {
            protected Contacts(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public static class InterfaceConsts
            {
                public const string DisplayName = "display_name";

                public const string Id = "_id";

                public const string PhotoThumbUri = "photo_thumb_uri";

                public const string PhotoUri = "photo_uri";
            }
        }

        [Register("android/provider/ContactsContract$Intents", DoNotGenerateAcw = true)]
        public sealed class Intents : Java.Lang.Object
        {
            internal Intents(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register("android/provider/ContactsContract$Intents$Insert", DoNotGenerateAcw = true)]
            public sealed class Insert : Java.Lang.Object
            {
                internal Insert(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                public const string Action = "android.intent.action.INSERT";

                public const string Company = "company";

                public const string Email = "email";

                public const string JobTitle = "job_title";

                public const string Name = "name";

                public const string Phone = "phone";

                public const string SecondaryEmail = "secondary_email";

                public const string SecondaryPhone = "secondary_phone";
            }
        }

        [Register("android/provider/ContactsContract$RawContacts", DoNotGenerateAcw = true)]
        public sealed class RawContacts : Java.Lang.Object
        {
            internal RawContacts(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public const string ContentType = "vnd.android.cursor.dir/raw_contact";
        }
    }
}
