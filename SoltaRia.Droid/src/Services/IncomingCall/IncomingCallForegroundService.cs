/*
 * Keeps a foreground service running while call identification is enabled, with a minimum-priority
 * notification that says so. It also schedules a periodic job that runs UpdateDbJobService to
 * refresh the phone database. TryStartService is the entry point and checks three conditions on a
 * shared IIncomingCallService resolved once per process. OnCreate and OnStartCommand both go
 * through StartForeground, which stops the service instead if identification has been turned off.
 * The service is started sticky, so the system recreates it after killing it.
 */
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using System;
using Application = Android.App.Application;
using DalPhoneModel = SoltaRia.Definitions.DalModels.UserPhoneDalModel;
using SoltaRia.Services.DataProvider.Interfaces;
using AndroidX.Core.App;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.Droid.BroadcastReceivers;

namespace SoltaRia.Droid.Services.IncomingCall
{
    [Service(Name = "ru.obmeno.our.IncomingCallForegroundService", Enabled = true, Exported = false)]
    public class IncomingCallForegroundService : Service
    {
        /// <summary>
        /// Resolved in the static initializer, so the IoC container must already be built when this
        /// class is first touched.
        /// </summary>
        private static readonly IIncomingCallService IncomingCallService = SoltaRia.Containers.IocInitializer.Resolve<IIncomingCallService>();

        public static void TryStartService()
        {
            // All three conditions are required: the feature switch is on, permissions are
            // granted, and the role flag is held. If any one is false, nothing is started.
            if (!IncomingCallService.CallServiceIsTurnedOn || !IncomingCallService.PermissionsGranted || !IncomingCallService.AohRoleIsHeld)
                return;

            var service = new Intent(Application.Context, typeof(IncomingCallForegroundService));

            // From API 26 a background start must go through StartForegroundService, which obliges
            // the service to call StartForeground soon after; OnCreate does this.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                Application.Context.StartForegroundService(service);
            }
            else
            {
                Application.Context.StartService(service);
            }
        }

        public override Android.OS.IBinder OnBind(Intent intent)
        {
            throw new NotImplementedException();
        }

        public override void OnCreate()
        {
            base.OnCreate();
            StartForeground();
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            base.OnStartCommand(intent, flags, startId);
            StartForeground();

            var rebootReceiver = new RebootBroadcastReceiver();
            RegisterReceiver(rebootReceiver, new IntentFilter());

            var upgradeReceiver = new AppUpgradeBroadcastReceiver();
            RegisterReceiver(upgradeReceiver, new IntentFilter());

            // Sticky asks the system to restart the service after it is killed, which runs
            // StartForeground again.
            return StartCommandResult.Sticky;
        }

        private void StartForeground()
        {
            // Checked on every create and start command, so turning the feature off takes effect
            // the next time the service is started or restarted.
            if (!IncomingCallService.CallServiceIsTurnedOn)
            {
                StopSelf();
                return;
            }

            NotificationCompat.Builder builder = new NotificationCompat.Builder(Application.Context, MainActivity.NotificationChannelId)
                .SetContentTitle("Определитель номеров включен")
                .SetPriority(NotificationCompat.PriorityMin)
                .SetOnlyAlertOnce(true)
                .SetSmallIcon(Resource.Drawable.logo_outgoing_push_small)
                .SetColor((int)Color.White);

            // Notification id 900 is fixed, so repeated calls replace the same ongoing
            // notification instead of adding new ones.
            StartForeground(900, builder.Build());

            if (GetSystemService(Service.JobSchedulerService) is JobScheduler scheduler)
            {
                // Job id 900 is fixed, so each Schedule call replaces any pending job with that id
                // rather than stacking duplicates. The period comes from
                // IUserPhoneDataProvider.IncrementUpdateExpire, converted to milliseconds.
                var jobBuilder = new JobInfo.Builder(900, new ComponentName(Application.Context, "ru.obmeno.our.UpdateDbJobService"))
                    ?.SetRequiredNetworkType(NetworkType.Any)
                    ?.SetPeriodic((int)IUserPhoneDataProvider.IncrementUpdateExpire.TotalMilliseconds);

                // The builder chain uses null-conditional calls, so scheduling is skipped silently
                // if any step yields null.
                if (jobBuilder?.Build() is JobInfo jobInfo)
                {
                    scheduler.Schedule(jobInfo);
                }
            }
        }
    }
}
