/*
 * Maps phone-state changes to caller-identification UI: the caller is looked up in the local phone
 * data, an overlay activity is shown, and afterwards a notification reports the call. On Ringing,
 * a known caller is recorded in a shared list and a full-screen notification is posted if the
 * device is locked; if the phone is still ringing 1.5 s later, IncomingCallActivity is launched.
 * On Offhook, the overlay closes and the oldest unanswered entry is marked answered. On Idle, the
 * overlay closes and, after 2 s, the oldest entry is reported as a call or missed call and
 * removed. The list, the last state and the current activity are statics shared by all instances.
 */
using Android.Telephony;
using Android.App;
using System;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Android.Graphics;
using System.Collections.Generic;
using DalPhoneModel = SoltaRia.Definitions.DalModels.UserPhoneDalModel;
using System.Linq;
using System.Threading.Tasks;
using Plugin.CurrentActivity;
using SoltaRia.Services.DataProvider.Interfaces;
using Autofac;
using SoltaRia.Containers;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Droid.Services.IncomingCall
{
    [IntentFilter(new string[] { "android.intent.action.PHONE_STATE" })]
    public class IncomingCallStateListener : PhoneStateListener
    {
        // Kept in arrival order: Ringing appends, Offhook marks the first unanswered entry, and
        // Idle consumes the first entry.
        private static readonly IList<UserCallInfo> CurrentUsersInfoList = new List<UserCallInfo>();
        private static IncomingCallStateListener _currentListener;
        // Written at the start of every callback and read after the Ringing delay to check whether
        // the call is still ringing.
        private static CallState _lastCallState;
        private readonly IUserPhoneDataProvider _userPhoneDataProvider;
        private readonly IIncomingCallService _incomingCallService;

        // Set by IncomingCallActivity.OnCreate so that Offhook and Idle can close the overlay.
        public static IncomingCallActivity CurrentActivity { get; set; }

        // On first access, creates an instance and registers it with the TelephonyManager; later
        // accesses reuse the stored instance.
        public static IncomingCallStateListener CurrentListener => _currentListener ?? UpdateListenerInstance();

        // Resolves its dependencies from the global container, so constructing the listener
        // requires the container to be built.
        public IncomingCallStateListener()
        {
            _userPhoneDataProvider = SoltaRia.Containers.IocInitializer.Container.Resolve<IUserPhoneDataProvider>();
            _incomingCallService = SoltaRia.Containers.IocInitializer.Container.Resolve<IIncomingCallService>();
        }
        
        public override async void OnCallStateChanged(CallState state, string incomingNumber)
        {
            base.OnCallStateChanged(state, incomingNumber);
            // Recorded before the guard clauses, so even ignored events update the state seen by a
            // pending Ringing delay.
            _lastCallState = state;

            // && binds tighter than ||, so an empty number rejects only Ringing. Offhook or Idle
            // with no number still runs, for example Idle with "" still reports the oldest entry.
            if (!_incomingCallService.CallServiceIsTurnedOn || !_userPhoneDataProvider.HaveAccessToData 
                || string.IsNullOrEmpty(incomingNumber) && state == CallState.Ringing)
                return;

            switch (state)
            {
                case CallState.Ringing:
                {
                    // A repeat ring from the same number drops the stale entry so the number
                    // appears only once, at the end of the list.
                    var userInfo = CurrentUsersInfoList.FirstOrDefault(x => x.PhoneNumber == incomingNumber);

                    if (userInfo != null)
                        CurrentUsersInfoList.Remove(userInfo);

                    // Falls back to the second lookup when the first returns null; if both miss,
                    // the caller is unknown.
                    var user = _userPhoneDataProvider.GetUserInfoByPhone(incomingNumber)
                               ?? _userPhoneDataProvider.GetUserInfoByIntPhone(incomingNumber);

                    // Unknown callers get no overlay and no list entry, so no call notification
                    // follows for them on Idle.
                    if (user is null)
                        return;

                    var message = user.Name;
                    // Nullable result: if the keyguard service is unavailable, the value is null
                    // and the device is treated as unlocked.
                    var isDeviceLocked = (Application.Context.GetSystemService(Context.KeyguardService) as KeyguardManager)?.IsDeviceLocked;

                    // Also sets IncomingCallActivity's static header and text, which the activity
                    // reads when it starts.
                    var messageIntent = CreateMessage(incomingNumber, message);
                    CurrentUsersInfoList.Add(new UserCallInfo { User = user, Message = message, PhoneNumber = incomingNumber });

                    if (isDeviceLocked == true)
                    {
                        ShowNotification("Входящий вызов " + incomingNumber, message, messageIntent);
                    }

                    // Example: if the call is answered 1 s after ringing, the Offhook event has
                    // already overwritten _lastCallState, so the overlay is not launched.
                    await Task.Delay(1500);
                    if (_lastCallState == CallState.Ringing)
                        Application.Context.StartActivity(messageIntent);
                    break;
                }

                case CallState.Offhook:
                {
                    CurrentActivity?.Finish();

                    // Marks the oldest unanswered call as answered; nothing changes if every entry is
                    // already answered.
                    if (CurrentUsersInfoList?.Any() == true)
                    {
                        // Marks only the first unanswered entry, which is the oldest; later
                        // entries keep IsAnswered false.
                        var unanswered = CurrentUsersInfoList.FirstOrDefault(x => !x.IsAnswered);
                        if (unanswered != null)
                            unanswered.IsAnswered = true;
                    }

                    break;
                }

                case CallState.Idle:
                {
                    CurrentActivity?.Finish();

                    // Any new Ringing during this 2 s pause appends its entry after the current
                    // first one, so this Idle still reports the older call.
                    await Task.Delay(2000);

                    // Only the first entry is reported and removed per Idle event; other entries
                    // wait for later Idle events.
                    var currentUser = CurrentUsersInfoList.FirstOrDefault();

                    if (currentUser != null)
                    {
                        // For example, an answered call from +79001234567 is reported as "Вызов
                        // +79001234567", and a missed one as "Пропущенный вызов +79001234567".
                        ShowNotification((currentUser.IsAnswered ? "Вызов" : "Пропущенный вызов") + " " + currentUser.PhoneNumber, currentUser.Message);
                        CurrentUsersInfoList.Remove(currentUser);
                    }

                    break;
                }
            }
        }

        private static IncomingCallStateListener UpdateListenerInstance()
        {
            IncomingCallStateListener currentListener = new IncomingCallStateListener();

            // FromContext is tried first, with the system-service lookup as a fallback; if both
            // return null, the listener is stored but receives no call-state events.
            TelephonyManager telephonyManager = Android.Telephony.TelephonyManager.FromContext(Android.App.Application.Context) ??
                                             Application.Context.GetSystemService(Context.TelephonyService)
                                                         as Android.Telephony.TelephonyManager;

            telephonyManager?.Listen(currentListener, PhoneStateListenerFlags.CallState);

            return _currentListener = currentListener;
        }

        // Always posts with id 0, so each call notification replaces the previous one.
        private static void ShowNotification(string title, string message, Intent tapInfoMessage = null)
        {
            NotificationCompat.Builder notificationBuilder = new NotificationCompat.Builder(Application.Context, MainActivity.NotificationChannelId)
                .SetContentTitle(title)
                .SetContentText(message)
                .SetSmallIcon(Resource.Drawable.logo_outgoing_push_small)
                .SetPriority(NotificationCompat.PriorityMax)
                .SetColor((int)Color.White)
                .SetAutoCancel(true)
                .SetCategory("call");

            if (tapInfoMessage != null)
            {
                // Request code 0 with UpdateCurrent reuses one pending intent and refreshes it
                // with the latest intent extras. Immutable is required for pending intents on
                // recent Android releases.
                PendingIntent pendingIntent = PendingIntent.GetActivity(Application.Context, 0, tapInfoMessage,
                     PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);

                // The full-screen intent is set only when an intent is passed, which happens only
                // in the locked-device path.
                notificationBuilder.SetFullScreenIntent(pendingIntent, true);
            }

            var notificationService = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            var notification = notificationBuilder.Build();

            notificationService?.Notify(0, notification);
        }

        // Writes the activity's statics as a side effect, so the last call to this method decides
        // the text shown by any activity launched afterwards.
        private static Intent CreateMessage(string phone, string message)
        {
            IncomingCallActivity.HeaderText = phone;
            IncomingCallActivity.Text = message;

            Intent messageIntent = new Intent(Application.Context, typeof(IncomingCallActivity));

            // NewTask is required to start an activity from the application context. ClearTask
            // replaces any earlier overlay task, and ExcludeFromRecents keeps the overlay out of
            // the recents list.
            messageIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ExcludeFromRecents |
                ActivityFlags.ClearTask | ActivityFlags.FromBackground);

            return messageIntent;
        }
    }

    /// <summary>
    /// One entry per recognised incoming call, created on Ringing and removed when reported on
    /// Idle.
    /// </summary>
    public class UserCallInfo
    {
        public DalPhoneModel User { get; set; }

        public string Message { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// False when the entry is created, and set true by the Offhook handler.
        /// </summary>
        public bool IsAnswered { get; set; }
    }
}
