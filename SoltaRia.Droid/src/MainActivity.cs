/*
 * Hosts the shared Xamarin.Forms application on Android and connects platform events to it.
 * OnCreate sets up plugins and renderers, resolves services from the IoC container, loads the app,
 * and then passes the launch intent to push-notification and share handling; OnNewIntent repeats
 * that routing for later intents. Call-screening support runs as a chain. RequestScreeningRole
 * asks for the role with request code 9001, OnActivityResult then asks for phone-state permission
 * with code 9002, and OnRequestPermissionsResult starts the foreground service once that
 * permission is granted. The incoming-call service holds the shared flags and raises the events
 * this activity answers.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.Content;
using Autofac;
using LabelHtml.Forms.Plugin.Droid;
using MediaManager;
using MediaManager.Playback;
using MediaManager.Queue;
using Newtonsoft.Json;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Containers;
using SoltaRia.Droid.BroadcastReceivers;
using SoltaRia.Droid.Services.Hms;
using SoltaRia.Droid.Services.IncomingCall;
using SoltaRia.Services.Interfaces;
using Plugin.CurrentActivity;
using Plugin.DeviceOrientation;
using Plugin.Fingerprint;
using Plugin.Permissions;
using PanCardView.Droid;
using Rg.Plugins.Popup;
using Sharpnado.CollectionView.Droid;
using XamEffects.Droid;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using Context = Android.Content.Context;
using Environment = System.Environment;
using Result = Android.App.Result;
using Exception = System.Exception;

namespace SoltaRia.Droid;

// Each listed host is declared for both http and https with AutoVerify, so verified links on those
// hosts open this activity. The last two filters make it a share target for the listed document
// and image types, which TryHandleShareIntent then processes.
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "https", DataHost = "portal.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "http", DataHost = "portal.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "https", DataHost = "links.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "http", DataHost = "links.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "https", DataHost = "intranet.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "http", DataHost = "intranet.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "https", DataHost = "corp-portal.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionView }, DataScheme = "http", DataHost = "corp-portal.example", AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
[IntentFilter(new[] { Intent.ActionSend }, Label = "Печать", DataMimeTypes = new[] { "application/pdf", "application/msword", "application/vnd.openxmlformats-officedocument.wordprocessingml.document", "application/vnd.ms-excel", "application/msexcel",
                  "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "application/vnd.ms-powerpoint", "application/vnd.openxmlformats-officedocument.presentationml.presentation", "text/plain", "image/png", "image/jpg", "image/jpeg" }, Categories = new[] { Intent.CategoryDefault })]
[IntentFilter(new[] { Intent.ActionSendMultiple }, Label = "Печать", DataMimeTypes = new[] { "application/pdf", "application/msword", "application/vnd.openxmlformats-officedocument.wordprocessingml.document", "application/vnd.ms-excel", "application/msexcel",
                  "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "application/vnd.ms-powerpoint", "application/vnd.openxmlformats-officedocument.presentationml.presentation", "text/plain", "image/png", "image/jpg", "image/jpeg" }, Categories = new[] { Intent.CategoryDefault })]
public class MainActivity : FormsAppCompatActivity
{
    // Evaluated once, on first use of the type, from the current-activity plugin's application
    // context, so that context must already be set by then; CreateNotificationChannel uses it as
    // the channel id.
    public static readonly string NotificationChannelId = CrossCurrentActivity.Current.AppContext.PackageName;
    // These four services are assigned in OnCreate, and every later lifecycle callback reads them.
    private IFileManagerService _fileManagerService;
    private IDebuggerService _debuggerService;
    private IPushNotificationService _pushNotificationService;
    private IIncomingCallService _incomingCallService;

    public override void OnBackPressed()
    {
        // Open popups get the back press first; base.OnBackPressed runs only when no popup
        // consumes it.
        Popup.SendBackPressed(base.OnBackPressed);
    }

    public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
    {
        // Forwarding the result to both plugins lets their own pending permission requests
        // complete, whatever the request code.
        Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        // Code 9002 comes from CheckAndRequestCallPermissions, which requests a single permission,
        // so only the first result is checked. A null or empty result array, as when the dialog is
        // dismissed, counts as denied.
        if (requestCode == 9002)
        {
            _incomingCallService.PermissionsGranted = grantResults?.Length > 0 && grantResults[0] == Permission.Granted;
            if (_incomingCallService.PermissionsGranted)
            {
                IncomingCallForegroundService.TryStartService();
            }
            else
            {
                _incomingCallService.SendAohMessage("Ошибка: не получено критическое разрешение для определения состояния звонка.", SoltaRia.Definitions.Enums.CallServiceMessageCodes.Error);
            }
        }
        // The base call still runs after the plugins and the call service have handled the result.
        base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
    }

    public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
    {
        base.OnConfigurationChanged(newConfig);
        // Keeps the orientation plugin's reported value in step with configuration changes,
        // because the base call alone does not notify it.
        DeviceOrientationImplementation.NotifyOrientationChange(newConfig.Orientation);
    }

    protected override void OnCreate(Bundle savedInstanceState)
    {
        // The window feature, theme and tab and toolbar layouts are set before base.OnCreate so
        // the activity is created with them.
        Window.RequestFeature(WindowFeatures.ActionBar);
        SetTheme(Resource.Style.MainTheme);
        TabLayoutResource = Resource.Layout.Tabbar;
        ToolbarResource = Resource.Layout.Toolbar;

        base.OnCreate(savedInstanceState);

        Popup.Init(this, savedInstanceState);
        HtmlLabelRenderer.Initialize();
        GoogleVisionBarCodeScanner.Droid.RendererInitializer.Init();

        // Later code reads the activity and application context through this plugin, including the
        // fingerprint resolver, CreateNotificationChannel and GetAnimationSettings.
        CrossCurrentActivity.Current.Init(this, savedInstanceState);

        // Media playback is set to play one item at a time and start on its own, with no shuffle
        // or repeat and no skipping ahead after a failure.
        CrossMediaManager.Current.Init();
        CrossMediaManager.Current.ClearQueueOnPlay = true;
        CrossMediaManager.Current.ShuffleMode = ShuffleMode.Off;
        CrossMediaManager.Current.PlayNextOnFailed = false;
        CrossMediaManager.Current.RepeatMode = RepeatMode.Off;
        CrossMediaManager.Current.AutoPlay = true;

        // The IoC container has to be built before the activity is created, because these resolves
        // run at the start of OnCreate.
        _fileManagerService = IocInitializer.Resolve<IFileManagerService>();
        _debuggerService = IocInitializer.Resolve<IDebuggerService>();
        _pushNotificationService = IocInitializer.Resolve<IPushNotificationService>();
        _incomingCallService = IocInitializer.Resolve<IIncomingCallService>();

        var context = IocInitializer.Container.Resolve<UserContext>();
        // Every creation of the activity resets the shared user context to signed out.
        context.IsAuthorized = false;

        Xamarin.Essentials.Platform.Init(this, savedInstanceState);

        XamEffects.Droid.Effects.Init();
        Initializer.Initialize(true, true);
        FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
        CrossFingerprint.SetCurrentActivityResolver(() => CrossCurrentActivity.Current.Activity);
        CardsViewRenderer.Preserve();

        HtmlLabelRenderer.Initialize();

        LoadApplication(MainApplication.CurrentApp);

        // When the app is launched by tapping a push notification, the data arrives in the launch
        // intent, so that intent goes through the same path as intents delivered later.
        var intent = Intent;
        if (intent.GetStringExtra("PushNotificationData") != null)
        {
            OnNewIntent(intent);
        }

        CreateNotificationChannel();

        // With the call service switched on, the role is requested or confirmed. Otherwise only
        // the held-role flag is refreshed; the as-cast yields null when the system service is not
        // a RoleManager, and the flag then stays unchanged.
        if (_incomingCallService.CallServiceIsTurnedOn)
        {
            RequestScreeningRole();
        }
        else
        {
            var roleManager = GetSystemService(RoleService) as Android.App.Roles.RoleManager;
            if (roleManager != null)
            {
                _incomingCallService.AohRoleIsHeld = roleManager.IsRoleHeld("android.app.role.CALL_SCREENING");
            }
        }

        // These handlers capture this activity instance. Switching the service off stops the
        // foreground service, and switching it on restarts the role-and-permission chain.
        _incomingCallService.OnCallServiceStateChange += (isOn) =>
        {
            if (isOn)
            {
                RequestScreeningRole();
            }
            else
            {
                var intent = new Intent(Application.Context, typeof(IncomingCallForegroundService));
                StopService(intent);
            }
        };
        _incomingCallService.OnSettingsPressed += () =>
        {
            // Opens this app's system details page, where the user can grant permissions by hand.
            var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName));
            StartActivity(intent);
        };
        _incomingCallService.OnAdditionalSettingsPressed += () =>
        {
            // Opens the screen for drawing over other apps, scoped to this package.
            var intent = new Intent(Android.Provider.Settings.ActionManageOverlayPermission, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName));
            StartActivityForResult(intent, 9003);
        };
        _incomingCallService.OnChangeAohPressed += RequestScreeningRole;

        TryHandleShareIntent(Intent);

        try
        {
            // The notification permission exists only from API 33, so it is requested only there
            // and only when it is missing. Any failure is logged rather than allowed to crash
            // start-up.
            if ((int)Build.VERSION.SdkInt >= 33) // Android 13 или выше
            {
                if (ContextCompat.CheckSelfPermission(this, "android.permission.POST_NOTIFICATIONS") != Permission.Granted)
                {
                    RequestPermissions(new[] { "android.permission.POST_NOTIFICATIONS" }, 1212);
                }
            }
        }
        catch (Exception e)
        {
            _debuggerService?.Log(e, this);
        }
    }

    protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
    {
        switch (requestCode)
        {
            // Result of the role request made in RequestScreeningRole. Ok continues the chain with
            // the phone-state permission and the battery exemption, Canceled clears the flag, and
            // any other result code leaves the flag unchanged.
            case 9001:
                if (resultCode == Result.Ok)
                {
                    _incomingCallService.AohRoleIsHeld = true;
                    CheckAndRequestCallPermissions();
                    RequestBatteryOptimizationIgnore();
                }
                else if (resultCode == Result.Canceled)
                {
                    _incomingCallService.AohRoleIsHeld = false;
                }
                break;
        }
        base.OnActivityResult(requestCode, resultCode, data);
    }
    // When the role is already held, the chain skips straight to permissions and the battery
    // exemption. Otherwise it clears the flag and shows the system role dialog, whose answer
    // returns to OnActivityResult with code 9001.
    private void RequestScreeningRole()
    {
        if (GetSystemService(RoleService) is not Android.App.Roles.RoleManager roleManager)
            return;

        var isRoleHeld = roleManager.IsRoleHeld("android.app.role.CALL_SCREENING");
        if (isRoleHeld)
        {
            _incomingCallService.AohRoleIsHeld = true;
            CheckAndRequestCallPermissions();
            RequestBatteryOptimizationIgnore();
        }
        else
        {
            _incomingCallService.AohRoleIsHeld = false;

            var intent = roleManager.CreateRequestRoleIntent("android.app.role.CALL_SCREENING");
            StartActivityForResult(intent, 9001);
        }
    }
    private void CheckAndRequestCallPermissions()
    {
        // The answer arrives in OnRequestPermissionsResult under code 9002, which decides whether
        // the foreground service starts.
        RequestPermissions(new[] { "android.permission.READ_PHONE_STATE" }, 9002);
    }
    private void RequestBatteryOptimizationIgnore()
    {
        if ((int)Build.VERSION.SdkInt < 23) // android 5 и ниже не используют этого разрешения
            return;

        var appPackageName = Android.App.Application.Context.PackageName;
        var pm = (Android.OS.PowerManager)GetSystemService(PowerService);
        // No prompt is shown when the app is already exempt. If the power manager cannot be
        // obtained, the settings request is made anyway.
        if (pm != null && pm.IsIgnoringBatteryOptimizations(appPackageName))
            return;

        var intent = new Intent();
        intent.SetAction(Android.Provider.Settings.ActionRequestIgnoreBatteryOptimizations);
        intent.SetData(Android.Net.Uri.Parse("package:" + appPackageName));

        StartActivity(intent);
    }

    protected override void OnNewIntent(Intent intent)
    {
        base.OnNewIntent(intent);

        // Every new intent is logged before it is routed, including intents that neither handler
        // acts on.
        _debuggerService?.Log(intent, nameof(OnNewIntent));

        // Both handlers check the intent themselves, so an intent that is neither a push nor a
        // share passes through without effect.
        TryParsePushNotificationAsync(intent);
        TryHandleShareIntent(intent);
    }

    protected override void OnStart()
    {
        base.OnStart();
        // Reading the settings on every start picks up animation-scale changes made while the app
        // was in the background.
        GetAnimationSettings();
    }

    protected override void OnResume()
    {
        base.OnResume();
        Xamarin.Essentials.Platform.OnResume();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        try
        {
            // The cleanup and the broadcast run after base.OnDestroy, and any exception is logged
            // so that destruction still completes.
            _fileManagerService.DeleteTemporaryFiles();

            var restartIntent = new Intent();
            restartIntent.SetAction("restartservice");
            restartIntent.SetClass(this, typeof(RebootBroadcastReceiver));
            SendBroadcast(restartIntent);
        }
        catch (Exception ex)
        {
            _debuggerService?.Log(ex, nameof(OnDestroy));
        }
    }

    // This is async void, so callers never wait for it and cannot observe its failures. Every
    // exception, including a missing stream extra, is caught and logged here. Actions other than
    // send and send-multiple are ignored.
    private async void TryHandleShareIntent(Intent intent)
    {
        try
        {
            switch (intent.Action)
            {
                case Intent.ActionSend:
                    // A single shared file arrives as one URI, which is wrapped in a one-element
                    // array so the helper can take the same input as the multiple-file case.
                    var receivedPDFUri = (Android.Net.Uri)intent.GetParcelableExtra(Intent.ExtraStream);
                    await IocInitializer.Container.Resolve<IPlatformPrintShareHelper>().HandleFilesAsync(new[] { receivedPDFUri.ToString() });
                    break;
                case Intent.ActionSendMultiple:
                    // Each shared URI is turned into its string form before it is passed to the
                    // helper.
                    var uriList = intent.GetParcelableArrayListExtra(Intent.ExtraStream).Cast<Android.Net.Uri>().Select(uri => uri.ToString()).ToList();
                    await IocInitializer.Container.Resolve<IPlatformPrintShareHelper>().HandleFilesAsync(uriList);
                    break;
            }
        }
        catch (Exception ex)
        {
            _debuggerService?.Log(ex, nameof(TryHandleShareIntent));
        }
    }

    private void CreateNotificationChannel()
    {
        // Notification channels exist only from API 26, and older versions post notifications
        // without one.
        if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            return;

        var notificationManager = CrossCurrentActivity.Current.AppContext.GetSystemService(NotificationService) as NotificationManager;
        var channel = new NotificationChannel(NotificationChannelId, ApplicationContext.PackageName + " notification channel", NotificationImportance.Default)
        {
            Description = "Local and remote push notifications appears in this channel"
        };
        // The importance passed to the constructor is replaced here, so the channel is created as
        // High.
        channel.Importance = NotificationImportance.High;

        notificationManager?.CreateNotificationChannel(channel);
    }

    private void GetAnimationSettings()
    {
        var windowAnimationScale = Android.Provider.Settings.Global.GetFloat(CrossCurrentActivity.Current.AppContext.ContentResolver, Android.Provider.Settings.Global.WindowAnimationScale, 0);
        var transitionAnimationScale = Android.Provider.Settings.Global.GetFloat(CrossCurrentActivity.Current.AppContext.ContentResolver, Android.Provider.Settings.Global.TransitionAnimationScale, 0);

        // The animator duration scale is stored for the shared app; 0 is used when the global
        // setting is absent.
        App.AndroidAnimatorDuration = Android.Provider.Settings.Global.GetFloat(CrossCurrentActivity.Current.AppContext.ContentResolver, Android.Provider.Settings.Global.AnimatorDurationScale, 0);
    }

    private async void TryParsePushNotificationAsync(Intent intent)
    {
        // Comparing with true returns early when the intent or its extras are null, as well as
        // when the key is missing.
        if (intent?.Extras?.ContainsKey("PushNotificationData") != true)
            return;

        try
        {
            // A missing extra becomes an empty string, which deserializes to null and leads to the
            // early return below.
            var notificationDataModel = JsonConvert.DeserializeObject<DataModel.Push.PushNotificationData>(intent.GetStringExtra("PushNotificationData") ?? string.Empty, App.JsonSettings);
            if (notificationDataModel == null)
                return;

            // Awaited inside the try block, so failures in the push service are logged here
            // instead of escaping this async void method.
            await _pushNotificationService.HandleAsync(notificationDataModel);
        }
        catch (Exception ex)
        {
            _debuggerService?.Log(ex, nameof(TryParsePushNotificationAsync));
        }
    }
}
