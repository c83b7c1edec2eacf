// Compile-only stand-in for Mono.Android's android.app.job.JobParameters: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App.Job
{
    [Register("android/app/job/JobParameters", DoNotGenerateAcw = true)]
    public class JobParameters : Java.Lang.Object
    {
        protected JobParameters(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
