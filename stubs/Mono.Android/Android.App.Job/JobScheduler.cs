// Compile-only stand-in for Mono.Android's android.app.job.JobScheduler: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App.Job
{
    [Register("android/app/job/JobScheduler", DoNotGenerateAcw = true)]
    public abstract class JobScheduler : Java.Lang.Object
    {
        protected JobScheduler(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract int Schedule(Android.App.Job.JobInfo job);
    }
}
