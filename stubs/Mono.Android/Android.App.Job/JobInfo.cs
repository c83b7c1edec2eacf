// Compile-only stand-in for Mono.Android's android.app.job.JobInfo: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App.Job
{
    [Register("android/app/job/JobInfo", DoNotGenerateAcw = true)]
    public class JobInfo : Java.Lang.Object
    {
        protected JobInfo(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/app/job/JobInfo$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Every member here throws, unlike Android, where this builder configures and builds a
            /// JobInfo.
            /// </summary>
            public Builder(int jobId, Android.Content.ComponentName jobService)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.Job.JobInfo Build()
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.Job.JobInfo.Builder SetPeriodic(long intervalMillis)
            {
                throw JavaVm.Missing();
            }

            public virtual Android.App.Job.JobInfo.Builder SetRequiredNetworkType([GeneratedEnum] Android.App.Job.NetworkType networkType)
            {
                throw JavaVm.Missing();
            }
        }
    }
}
