/*
 * Runs the periodic phone-database refresh scheduled by IncomingCallForegroundService under the
 * component name in this service's attribute. The refresh runs on the thread pool and logs
 * failures to the console. JobFinished is then reported in every case, without requesting a
 * reschedule.
 */
using Android.App;
using Android.App.Job;
using Autofac;
using SoltaRia.Containers;
using SoltaRia.Droid.BroadcastReceivers;
using SoltaRia.Services.DataProvider.Interfaces;
using System;
using System.Threading.Tasks;

namespace SoltaRia.Droid.Services.IncomingCall
{
    [Service(Name = "ru.obmeno.our.UpdateDbJobService", Permission = "android.permission.BIND_JOB_SERVICE", Exported = false)]
    public class UpdateDbJobService : JobService
    {
        private readonly IUserPhoneDataProvider _userPhoneDataProvider;

        public UpdateDbJobService()
        {
            _userPhoneDataProvider = IocInitializer.Container.Resolve<IUserPhoneDataProvider>();
        }

        public override bool OnStartJob(JobParameters jobParams)
        {
            // Work runs off the main thread, and the task is discarded because completion is
            // reported through JobFinished, not the return value.
            var _ = Task.Run(async () => 
            {
                try
                {
                    await _userPhoneDataProvider.CheckAndUpdateAsync(System.Threading.CancellationToken.None);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                finally
                {
                    // Called in finally, so the job is released whether the update succeeds or
                    // throws; false means no retry is requested.
                    JobFinished(jobParams, false);
                }
            }
            );

            // True tells the scheduler the work is still running and will end with JobFinished.
            return true;
        }

        public override bool OnStopJob(JobParameters jobParams)
        {
            // True asks the scheduler to reschedule the job if the system stops it before
            // JobFinished is called.
            return true;
        }
    }
}
