// Compile-only stand-in for Xamarin.GooglePlayServices.Tasks's com.google.android.gms.tasks.Task: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tasks
{
    /// <summary>
    /// Unlike the Play Services binding, this Task has only its handle constructor, so no result,
    /// completion state or listener can be reached.
    /// </summary>
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public abstract class Task : Java.Lang.Object
    {
        protected Task(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
