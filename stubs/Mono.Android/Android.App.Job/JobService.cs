// Compile-only stand-in for Mono.Android's android.app.job.JobService: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App.Job
{
    [Register("android/app/job/JobService", DoNotGenerateAcw = true)]
    public abstract class JobService : Android.App.Service
    {
        protected JobService(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This constructor always throws, unlike Mono.Android, where it creates the Java peer.
        /// </summary>
        public JobService()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        public abstract bool OnStartJob(Android.App.Job.JobParameters @params);

        public abstract bool OnStopJob(Android.App.Job.JobParameters @params);

        public void JobFinished(Android.App.Job.JobParameters @params, bool wantsReschedule)
        {
            throw JavaVm.Missing();
        }
    }
}
