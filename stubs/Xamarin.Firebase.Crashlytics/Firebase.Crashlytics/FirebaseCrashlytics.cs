// Compile-only stand-in for Xamarin.Firebase.Crashlytics's com.google.firebase.crashlytics.FirebaseCrashlytics: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Crashlytics
{
    [Register("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw = true)]
    public class FirebaseCrashlytics : Java.Lang.Object
    {
        protected FirebaseCrashlytics(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, as do both methods; the library returns the shared instance.
        /// </summary>
        public static Firebase.Crashlytics.FirebaseCrashlytics Instance => throw JavaVm.Missing();

        public virtual void RecordException(Java.Lang.Throwable throwable)
        {
            throw JavaVm.Missing();
        }

        public virtual void SendUnsentReports()
        {
            throw JavaVm.Missing();
        }
    }
}
