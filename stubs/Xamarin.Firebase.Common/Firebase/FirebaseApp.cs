// Compile-only stand-in for Xamarin.Firebase.Common's com.google.firebase.FirebaseApp: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase
{
    [Register("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
    public class FirebaseApp : Java.Lang.Object
    {
        protected FirebaseApp(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Firebase.FirebaseApp InitializeApp(Android.Content.Context context)
        {
            // Throws; the library initializes the default app here.
            throw JavaVm.Missing();
        }
    }
}
