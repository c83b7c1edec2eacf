/*
 * Controls a background data-collection service, MccService, that needs location access at all
 * times. Enabling runs a permission flow with explanatory dialogs; on success it starts the
 * service in the foreground and stores a toggle flag. Disabling clears the flag and stops the
 * service. IsEnabledAsync trusts the flag only while background location is still granted, and
 * switches the feature off otherwise. Flows that send the user to system settings wait for the app
 * to go to the background and then become active again before they recheck the permission.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.Pelvaria.Mcc.Api;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Models;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using Uri = Android.Net.Uri;

namespace SoltaRia.Droid.DependencyServices
{
    public class PlatformTellaTiaService : IPlatformTellaTiaService
    {
        /// <summary>
        /// These texts are passed to the service as notification extras or shown in the rationale
        /// dialogs. The channel id and name are also passed as extras.
        /// </summary>
        private const string SERVICE_NOTIFICATION_TITLE = "Улучшение качества связи";
        private const string SERVICE_NOTIFICATION_TEXT = 
            "Спасибо, что помогаете улучшить качество связи! Приложение будет периодически выполнять сбор данных. Вы этого не заметите 🙂";
        private const string SERVICE_NOTIFICATION_CHANNEL_ID = "tellatia";
        private const string SERVICE_NOTIFICATION_CHANNEL_NAME = "Качество связи";
        private const string RATIONALE_TITLE = "Спасибо, что помогаете улучшить качество связи!";
        private const string RATIONALE_TEXT_SETTINGS = 
            "Разрешите приложению Связь Плюс доступ к геолокации в фоновом режиме. Так мы сможем собирать данные о качестве сети, где бы вы ни были.\n\n" +
            "Для этого перейдите в раздел «Разрешения», «Местоположение» и выберите «Разрешить в любом режиме»";
        private const string RATIONALE_TEXT_PERMISSION =
            "Разрешите приложению Связь Плюс доступ к геолокации в фоновом режиме. Так мы сможем собирать данные о качестве сети, где бы вы ни были.\n\n" +
            "Для этого выберите\n«Разрешить в любом режиме»";
        private const string RATIONALE_PERMISSION_DENIED_TEXT = 
            "Вы запретили доступ к геолокации. Перейдите в настройки, чтобы разрешить доступ.";
        private const string RATIONALE_SETTINGS = "Перейти в настройки";
        private const string RATIONALE_CONTINUE = "Продолжить";
        private const string RATIONALE_CANCEL = "Отменить";

        private readonly IExceptionHandler _exceptionHandler;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly IPropertiesStorageService _storageService;
        private readonly IPermissionsService _permissionsService;
        private readonly IDialogService _dialogService;
        private readonly IDebuggerService _debuggerService;
        
        public PlatformTellaTiaService(
            IExceptionHandler exceptionHandler,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IPropertiesStorageService storageService,
            IPermissionsService permissionsService,
            IDialogService dialogService,
            IDebuggerService debuggerService)
        {
            _exceptionHandler = exceptionHandler;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _storageService = storageService;
            _permissionsService = permissionsService;
            _dialogService = dialogService;
            _debuggerService = debuggerService;
        }

        /// <summary>
        /// Always true on Android. Differences between Android versions are handled inside the
        /// permission flow.
        /// </summary>
        public bool IsFeatureSupported => true;

        public async Task<bool> IsEnabledAsync()
        {
            // The stored flag alone is not enough. If background location was revoked after
            // enabling, the flag is cleared and the service is stopped here.
            if (IsToggled)
            {
                var isPermissionsGranted = await IsPermissionsGrantedAsync();

                if (isPermissionsGranted)
                {
                    return true;
                }

                Disable();
            }

            return false;
        }

        public void Disable()
        {
            IsToggled = false;
            StopAuraService();
        }

        public async Task<TellaTiaEnableResultType> TryEnableAsync()
        {
            // The service is started and the flag is set only on Success. UserCanceled or Fail
            // leave both unchanged.
            var result = await TryRequestPermissionsAsync();

            if (result == TellaTiaEnableResultType.Success)
            {
                StartAuraService();
                IsToggled = true;
            }

            return result;
        }

        public void OnAppLaunched()
        {
            // The check runs on a worker thread and goes through the exception handler, so launch
            // is not held up by the permission check.
            Task.Run(() => _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(
                async () =>
                {
                    if (await IsEnabledAsync())
                    {
                        StartAuraService();
                    }
                })));
        }

        /// <summary>
        /// Every call in this class uses the default foreground path. That path sends the
        /// notification texts, icon, importance, channel and a single-top MainActivity intent to
        /// the service as extras.
        /// </summary>
        private void StartAuraService(bool foreground = true)
        {
            if (foreground)
            {
                var intent = new Intent(Application.Context, typeof(MccService));
                
                var mainActivityIntent = new Intent(Application.Context, typeof(MainActivity));
                mainActivityIntent.SetAction(Intent.ActionMain);
                mainActivityIntent.SetFlags(ActivityFlags.SingleTop);
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_INTENT_EXTRA", mainActivityIntent);
                    
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_TITLE_EXTRA", SERVICE_NOTIFICATION_TITLE);
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_TEXT_EXTRA", SERVICE_NOTIFICATION_TEXT);
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_ICON_RESOURCE_EXTRA", Resource.Drawable.ticket_modal);
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_IMPORTANCE_EXTRA", (int)NotificationImportance.Low);
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_CHANNEL_ID_EXTRA", SERVICE_NOTIFICATION_CHANNEL_ID);
                intent.PutExtra("com.pelvaria.mcc.api.NOTIFICATION_CHANNEL_NAME_EXTRA", SERVICE_NOTIFICATION_CHANNEL_NAME);
                    
                // ContextCompat uses startForegroundService on Android 8.0 and later and
                // startService on earlier versions.
                ContextCompat.StartForegroundService(Application.Context, intent);
            }
            else
            {
                Application.Context
                    .StartService(new Intent(Application.Context, typeof(MccService)));
            }
        }

        private void StopAuraService()
            => Application.Context
                .StopService(new Intent(Application.Context, typeof(MccService)));

        /// <summary>
        /// The whole flow runs on the main thread, where the permission requests and dialogs are
        /// shown. It returns Success at once if background location is already granted.
        /// </summary>
        private Task<TellaTiaEnableResultType> TryRequestPermissionsAsync()
            => _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(async () =>
            {
                var isPermissionsGranted = await IsPermissionsGrantedAsync();
                if (isPermissionsGranted)
                {
                    return TellaTiaEnableResultType.Success;
                }

                // From Android 11 (R), foreground location is requested first. The user is then
                // shown a dialog before the background request, which may lead to the settings
                // screen.
                if ((int) global::Android.OS.Build.VERSION.SdkInt >= (int) BuildVersionCodes.R)
                {
                    var coarseLocationResult = await _permissionsService.RequestAsync<Permissions.LocationWhenInUse>();
                    if (coarseLocationResult != PermissionStatus.Granted)
                    {
                        // When foreground location is refused, a permanently denied state offers
                        // the settings screen. If the system would still show its prompt, the
                        // result is UserCanceled.
                        var resultFromRationale =
                            await TryOpenAppSettingsWhenPermissionDeniedAsync(
                                global::Android.Manifest.Permission.AccessCoarseLocation);
                        if (resultFromRationale != null)
                        {
                            return resultFromRationale.Value;
                        }

                        return TellaTiaEnableResultType.UserCanceled;
                    }
                    
                    var isAllowed = await _dialogService.DisplayAlert(
                        RATIONALE_TITLE,
                        RATIONALE_TEXT_SETTINGS,
                        RATIONALE_SETTINGS,
                        RATIONALE_CANCEL);

                    if (!isAllowed)
                    {
                        return TellaTiaEnableResultType.UserCanceled;
                    }
                
                    // The wait for the app to go to the background starts before the
                    // LocationAlways request. This shows whether the request itself left the app,
                    // for example by opening settings.
                    using (var source = new CancellationTokenSource())
                    {
                        var waitAppStateChanged =
                            WaitForAppStateChangedAsync(AppStateType.ApplicationInTheBackground, source);

                        await _permissionsService.RequestAsync<Permissions.LocationAlways>();

                        // If the app never left during the request, settings are opened
                        // explicitly. Cancelling first ends the pending wait and frees its blocked
                        // pool thread.
                        if (!waitAppStateChanged.IsCompleted)
                        {
                            source.Cancel();
                            await OpenSystemAppSettingsAsync();
                        }

                        // On every Android 11 path, the result comes from rechecking the
                        // permission after the user returns.
                        var resultAfterRedirect = await IsPermissionsGrantedAsync();
                        return resultAfterRedirect ? TellaTiaEnableResultType.Success : TellaTiaEnableResultType.Fail;
                    }
                }

                // Before Android 11, background location is requested directly.
                await _permissionsService.RequestAsync<Permissions.LocationAlways>();

                var isPermissionGranted = await IsPermissionsGrantedAsync();
                if (isPermissionGranted)
                {
                    return TellaTiaEnableResultType.Success;
                }
                
                // A null result from the helper means the system prompt is still available, so the
                // flow continues to the retry dialog below.
                var denyResult = await TryOpenAppSettingsWhenPermissionDeniedAsync(
                    global::Android.Manifest.Permission.AccessBackgroundLocation);
                if (denyResult != null)
                {
                    return denyResult.Value;
                }

                var coarseLocationPermissionResult = await _permissionsService.CheckAsync<Permissions.LocationWhenInUse>();
                
                var isWhenInUseGranted = coarseLocationPermissionResult == PermissionStatus.Granted;
                // The rationale is shown only if foreground location is already granted.
                // Continuing restarts the whole sequence through TryEnableAsync, which on Success
                // also starts the service and sets the flag.
                if (isWhenInUseGranted &&
                    await _dialogService.DisplayAlert(RATIONALE_TITLE, RATIONALE_TEXT_PERMISSION, RATIONALE_CONTINUE,
                        RATIONALE_CANCEL))
                {
                    return await TryEnableAsync();
                }

                return TellaTiaEnableResultType.UserCanceled;
            });

        /// <summary>
        /// Returns null when Android would still show the permission prompt. Otherwise the
        /// permission is treated as permanently denied, and the user may go to settings; the result
        /// then reflects the rechecked background permission.
        /// </summary>
        private async Task<TellaTiaEnableResultType?> TryOpenAppSettingsWhenPermissionDeniedAsync(
            string locationPermission)
        {
            // Only the coarse, fine and background location permissions are accepted. Anything
            // else throws.
            if (locationPermission != global::Android.Manifest.Permission.AccessCoarseLocation && 
                locationPermission != global::Android.Manifest.Permission.AccessFineLocation &&
                locationPermission != global::Android.Manifest.Permission.AccessBackgroundLocation)
            {
                throw new ArgumentException($"Invalid permission passed `{locationPermission}`");
            }
            
            var shouldShowRationale = ActivityCompat.ShouldShowRequestPermissionRationale(
                CrossCurrentActivity.Current.Activity,
                locationPermission);

            if (!shouldShowRationale)
            {
                var isAllowedSettings = await _dialogService.DisplayAlert(
                    string.Empty,
                    RATIONALE_PERMISSION_DENIED_TEXT,
                    RATIONALE_SETTINGS,
                    RATIONALE_CANCEL);
                        
                if (!isAllowedSettings)
                {
                    return TellaTiaEnableResultType.UserCanceled;
                }

                await OpenSystemAppSettingsAsync();

                var isAllowed = await IsPermissionsGrantedAsync();
                return isAllowed ? TellaTiaEnableResultType.Success : TellaTiaEnableResultType.Fail;
            }

            return null;
        }

        private async Task<bool> IsPermissionsGrantedAsync()
        {
            // The check runs on the main thread. Only LocationAlways counts as granted, so
            // foreground-only access reports false.
            var locationStatus = await _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(
                () => _permissionsService.CheckAsync<Permissions.LocationAlways>());
            return locationStatus == PermissionStatus.Granted;
        }
        
        private bool IsToggled
        {
            // A stored value that is missing or null reads as false.
            get => _storageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.MobiClickAuraServiceToggled)) == true;
            set => _storageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.MobiClickAuraServiceToggled), value);
        }

        private async Task OpenSystemAppSettingsAsync()
        {
            // Waiting for the background state and then the active state means the method returns
            // only after the user leaves for settings and comes back.
            ShowSettingsUI();
            await WaitForAppStateChangedAsync(AppStateType.ApplicationInTheBackground);
            await WaitForAppStateChangedAsync(AppStateType.ApplicationIsActive);
        }
        
        private void ShowSettingsUI()
        {
            var intent = new Intent();
            intent.SetAction(global::Android.Provider.Settings.ActionApplicationDetailsSettings);
            intent.AddCategory(Intent.CategoryDefault);
            intent.SetData(Uri.Parse("package:" + AppInfo.PackageName));
            // NewTask starts settings in a separate task, while NoHistory and ExcludeFromRecents
            // keep it out of the back stack and the recents list.
            const ActivityFlags flags = ActivityFlags.NewTask | ActivityFlags.NoHistory | ActivityFlags.ExcludeFromRecents;
            intent.SetFlags(flags);
            Platform.CurrentActivity.StartActivity(intent);
        }

        /// <summary>
        /// Completes once the app is in appState, either because it is already there or when the
        /// state event reports it. A source supplied by the caller is not disposed here, and the
        /// caller can cancel it to end the wait early.
        /// </summary>
        private async Task WaitForAppStateChangedAsync(AppStateType appState, CancellationTokenSource source = null)
        {
            var shouldDispose = false;
            if (source == null)
            {
                source = new CancellationTokenSource();
                shouldDispose = true;
            }
            
            try
            {
                var handler = new EventHandler<AppStateChangedEventArgs>((sender, args) =>
                {
                    if (args.AppStateType == appState)
                    {
                        source.Cancel();
                    }
                });

                App.ApplicationStateChangedEvent += handler;

                // The state is checked after subscribing, so a change that happens before the
                // subscription is still caught.
                if (App.AppState == appState)
                {
                    source.Cancel();
                }

                // A pool thread blocks on the token's wait handle until cancellation, so the
                // awaiting thread stays free.
                await Task.Run(() => WaitHandle.WaitAny(new[] { source.Token.WaitHandle }));

                App.ApplicationStateChangedEvent -= handler;
            }
            finally
            {
                if (shouldDispose)
                {
                    source.Dispose();
                }
            }
        }
    }
}
