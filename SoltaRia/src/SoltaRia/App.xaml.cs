/*
 * Sets up the Xamarin.Forms application and handles its lifecycle. The constructor configures
 * image loading, certificate checks, JSON settings and platform options, then shows a blank
 * placeholder page. OnStart resolves services from the IocInitializer container into fields,
 * resets user state on the first launch ever, and chooses the root page by authentication. It then
 * starts background work for temporary-file cleanup, remote config and remedy teams without
 * waiting for it. OnSleep and OnResume use those fields, raise the static
 * ApplicationStateChangedEvent and forward the event to the current page's PageVM.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Autofac;
using AutoMapper;
using FFImageLoading;
using Newtonsoft.Json;
using TalvoNex.Core.Interfaces;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Containers;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using Polly.Registry;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using FFImageLoading.Config;

#endregion


namespace SoltaRia
{
    [SuppressMessage("ReSharper", "UnassignedGetOnlyAutoProperty")]
    public partial class App : IApp
    {
        #region -- Private properties --

        /// <summary>
        /// The fields below are assigned only in InitializeLocalServices, which OnStart calls, so
        /// they are null until OnStart has run.
        /// </summary>
        private IReadOnlyPolicyRegistry<string> _policyRegistries;
        private IMobileApplicationConfigService _mobileApplicationConfigService;
        private IRemedyLogic _remedyLogic;
        private INavigationService _navigationService;
        private IPropertiesStorageService _propertiesStorageService;
        private IFileManagerService _fileManagerService;
        private IDebuggerService _debuggerService;
        private ISleepService _sleepService;
        private UserContext _userContext;

        private ICacheService<RatingConfigDalModel> _rateAppConfigCacheService;
        private IEasterEggsDataProvider _easterEggsDataProvider;

        private IMapper _mapper;
        private IAccelerometerService _accelerometerService;
        private IUserPhoneDataProvider _userPhoneDataProvider;
        /// <summary>
        /// Backing field for AppTheme; the constructor sets it to Light.
        /// </summary>
        private AppTheme _appTheme;

        /// <summary>
        /// Set once the first-launch reset has run, so a repeated OnStart on this instance does not
        /// clear the user context again.
        /// </summary>
        private bool _isStarted;

        #endregion

        #region -- Public properties --

        public static double TabHeight { get; set; }

        /// <summary>
        /// Each of these three properties resolves IPlatformDeviceConfigurationService from the
        /// container on every read, so they work only after the container is built.
        /// </summary>
        [Obsolete("Please, use dependency service implementation")]
        public static double DisplayScaleFactor =>
            IocInitializer.Resolve<IPlatformDeviceConfigurationService>().DisplayScaleFactor;

        [Obsolete("Please, use dependency service implementation")]
        public static double DisplayScreenWidth =>
            IocInitializer.Resolve<IPlatformDeviceConfigurationService>().DisplayScreenWidth;

        [Obsolete("Please, use dependency service implementation")]
        public static double DisplayScreenHeight =>
            IocInitializer.Resolve<IPlatformDeviceConfigurationService>().DisplayScreenHeight;

        public static double AndroidAnimatorDuration { get; set; }
        /// <summary>
        /// Created in the constructor, so it stays null until an App exists. Null values are left
        /// out when writing, and unknown JSON members are skipped when reading.
        /// </summary>
        public static JsonSerializerSettings JsonSettings { get; private set; }

        #endregion

        #region -- Ctor --

        public App()
        {
            // Loads the XAML half of this partial class and must run before anything uses its
            // resources.
            InitializeComponent();

            // for deleting items in CollectionView with animation
            Sharpnado.CollectionView.Initializer.Initialize(true, false);

            AndroidAnimatorDuration = 1.0;

            // FFImageLoading gets its own HttpClient on FFImageLoadingHttpHandler and reads
            // disk-cache lifetimes from HTTP response headers where they are present.
            ImageService.Instance.Initialize(new Configuration
            {
                HttpClient = new HttpClient(new FFImageLoadingHttpHandler()),
                TryToReadDiskCacheDurationFromHttpHeaders = true
            });

            // This callback is process-wide for ServicePointManager connections. A server
            // certificate is accepted only when no SSL policy errors are reported; for example, a
            // name mismatch or an untrusted chain returns false and the connection fails.
            ServicePointManager.ServerCertificateValidationCallback =
                (sender, certificat, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

            // On Android the window resizes when the soft keyboard opens, and on iOS control
            // updates are handled on the main thread.
            On<Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
            On<iOS>().SetHandleControlUpdatesOnMainThread(true);

            JsonSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore
            };

            // Placeholder so the app has a MainPage until OnStart sets the real root page through
            // the navigation service.
            MainPage = new ContentPage();

            _appTheme = AppTheme.Light;
        }

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Hides the inherited member and exposes the current application through IApp.
        /// </summary>
        public new Xamarin.Forms.Application Instance => Current;

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged.
        /// </summary>
        public AppTheme AppTheme
        {
            get => _appTheme;
            set
            {
                _appTheme = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Latest lifecycle state written by OnSleep or OnResume; it holds the enum default until
        /// one of them runs.
        /// </summary>
        public static AppStateType AppState { get; private set; }
        /// <summary>
        /// The event is static, so its subscribers stay referenced for the life of the process.
        /// </summary>
        public static event EventHandler<AppStateChangedEventArgs> ApplicationStateChangedEvent;

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Because the method is async void, the platform does not wait for it and any exception
        /// escapes to the synchronization context. Services must be resolved before anything else
        /// here uses them.
        /// </summary>
        protected override async void OnStart()
        {
            // Records the current version first, so the IsFirstLaunchEver check below has data to
            // read.
            VersionTracking.Track();

            InitializeLocalServices();

            if (!_isStarted && VersionTracking.IsFirstLaunchEver)
            {
                _isStarted = true;

                // Clears the stored user before default properties are written, so
                // PushMainPageAsync then sees an unauthenticated user and shows LoginInputPage.
                await _userContext.TryClearAsync();

                SetFirstLaunchProperties();
            }

            // Awaited so the root page is in place before the background tasks below start.
            await PushMainPageAsync();

            // The next three calls start work and return at once, so OnStart finishes without
            // waiting for it.
            DeleteTemporaryFiles();

            SetupMobileApplicationConfig();

            SetupRemedyTeams();
        }

        protected override void OnSleep()
        {
            base.OnSleep();

            // Shake detection is stopped while the app is in the background and restarted in
            // OnResume.
            _accelerometerService.StopShakeObserving();

            AppState = AppStateType.Stopped;
            ApplicationStateChangedEvent?.Invoke(this, new AppStateChangedEventArgs(AppState));

            // Starts the timer that OnResume checks against the reset period.
            _sleepService.StartSleepTime();

            (_navigationService?.GetCurrentPage()?.BindingContext as PageVM)?.OnSleep();
        }

        protected override async void OnResume()
        {
            base.OnResume();

            _accelerometerService.StartShakeObserving();

            // If the app comes back after the reset period while the user is authorized,
            // authorization is dropped and the root page becomes CodePage, so the code must be
            // entered again. An unauthorized user keeps the current page.
            if (_sleepService.IsWokeUpAfterResetPeriod() && _userContext.IsAuthorized)
            {
                _userContext.IsAuthorized = false;
                await _navigationService.SetRootPageAsync(PageType.CodePage);
            }

            // The timer is reset only after the check above, so the next sleep is measured from
            // zero.
            _sleepService.ResetSleepTime();

            AppState = AppStateType.Resumed;
            ApplicationStateChangedEvent?.Invoke(this, new AppStateChangedEventArgs(AppState));

            (_navigationService?.GetCurrentPage()?.BindingContext as PageVM)?.OnResume();
        }

        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
            // The handler is resolved on each incoming link. Since this is async void, a failure
            // inside HandleAsync is not reported to the caller.
            await IocInitializer.Container.Resolve<IAppLinkHandlerService>().HandleAsync(uri);
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Called on every OnStart, so a repeated start resolves each service from the Autofac
        /// container again.
        /// </summary>
        private void InitializeLocalServices()
        {
            _navigationService = IocInitializer.Container.Resolve<INavigationService>();
            _fileManagerService = IocInitializer.Container.Resolve<IFileManagerService>();
            _debuggerService = IocInitializer.Container.Resolve<IDebuggerService>();
            _propertiesStorageService = IocInitializer.Container.Resolve<IPropertiesStorageService>();
            _mobileApplicationConfigService = IocInitializer.Container.Resolve<IMobileApplicationConfigService>();
            _remedyLogic = IocInitializer.Container.Resolve<IRemedyLogic>();
            _policyRegistries = IocInitializer.Container.Resolve<IReadOnlyPolicyRegistry<string>>();
            _userContext = IocInitializer.Container.Resolve<UserContext>();
            _rateAppConfigCacheService = IocInitializer.Container.Resolve<ICacheService<RatingConfigDalModel>>();
            _easterEggsDataProvider = IocInitializer.Container.Resolve<IEasterEggsDataProvider>();
            _mapper = IocInitializer.Container.Resolve<IMapper>();
            _accelerometerService = IocInitializer.Container.Resolve<IAccelerometerService>();
            _userPhoneDataProvider = IocInitializer.Container.Resolve<IUserPhoneDataProvider>();
            _sleepService = IocInitializer.Container.Resolve<ISleepService>();
        }

        /// <summary>
        /// Runs only on the first launch ever: six section and info flags start visible, and the
        /// compliance-layout, onboarding and alternative-polls flags start false.
        /// </summary>
        private void SetFirstLaunchProperties()
        {
            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.ApprovalsSectionVisibility),
                true);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.IncidentSectionVisibility),
                true);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.CoworkingSectionVisibility),
                true);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.UniversalGatewaySectionVisibility),
                true);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.SuzSectionVisibility),
                true);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.PpInfoVisibility),
                true);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType
                .ComplianceDefinitionLayoutShown), false);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType
                .OnboardingShowed), false);

            _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.KarmaAlternativePolls),
                false);
        }

        /// <summary>
        /// An authenticated user gets CodePage; anyone else gets LoginInputPage.
        /// </summary>
        private Task PushMainPageAsync() => _userContext.IsAuthenticated
            ? _navigationService.SetRootPageAsync(PageType.CodePage)
            : _navigationService.SetRootPageAsync(PageType.LoginInputPage);

        private void DeleteTemporaryFiles()
        {
            // Waits two seconds and then deletes the files on a continuation, off the startup
            // path. Failures are logged and not rethrown.
            Task.Delay(2000).ContinueWith(t =>
            {
                try
                {
                    _fileManagerService.DeleteTemporaryFiles();
                }
                catch (Exception ex)
                {
                    _debuggerService?.Log(ex, nameof(_fileManagerService.DeleteTemporaryFiles));
                }
            });
        }

        private void SetupMobileApplicationConfig()
        {
            // All steps run on the thread pool inside one try block, so a failure skips every
            // later step. For example, if UpdateConfigAsync throws, the cached rating config is
            // neither deleted nor replaced.
            Task.Run(async () =>
            {
                try
                {
                    await _mobileApplicationConfigService.UpdateConfigAsync();

                    // The previous rating config under the key "default" is removed first. If the
                    // new RatingConfig is null, the cache stays empty.
                    _rateAppConfigCacheService.DeleteData("default");

                    _userPhoneDataProvider.UpdateConstants(_mobileApplicationConfigService.Configuration
                        .UserPhoneDbConfig);

                    if (_mobileApplicationConfigService.Configuration.RatingConfig != null)
                    {
                        var ratingConfig = _mapper.Map<DataModel.Responses.MobileApplicationConfig.RatingConfig,
                            RatingConfigDalModel>(_mobileApplicationConfigService.Configuration.RatingConfig);

                        // The new cache entry expires two days after the current local time.
                        ratingConfig.ExpiresAt = DateTime.Now.AddDays(2);

                        _rateAppConfigCacheService.SetData(new List<RatingConfigDalModel> { ratingConfig });
                    }

                    // A null or empty list deletes the stored easter eggs; otherwise the stored
                    // set is updated from the config.
                    if (_mobileApplicationConfigService.Configuration.EasterEggs is null ||
                        !_mobileApplicationConfigService.Configuration.EasterEggs.Any())
                    {
                        _easterEggsDataProvider.DeleteEasterEggs();
                    }
                    else
                    {
                        await _easterEggsDataProvider.TryUpdateEasterEggsAsync(
                            _mobileApplicationConfigService.Configuration.EasterEggs);
                    }
                }
                catch (Exception ex)
                {
                    _debuggerService?.Log(ex, nameof(SetupMobileApplicationConfig));
                }
            });
        }

        private void SetupRemedyTeams()
        {
            Task.Run(async () =>
            {
                try
                {
                    // Runs the remedy-team request through the async policy registered under the
                    // Cache10Min key, with a context built from the user's login.
                    var remedyTeams = await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                        .ExecuteAsync(context => _remedyLogic.GetRemedyTeamsAsync(_userContext.Login),
                            PolicyContextBuilder.GetRemedyTeamsContext(_userContext.Login));

                    // No teams hides the incident section. A non-empty result does not set it back
                    // to visible, so this code can only switch it off.
                    if (remedyTeams is null || !remedyTeams.Any())
                    {
                        _propertiesStorageService.SetProperty(
                            new AppBoolPropertyTypeModel(AppBoolPropertyType.IncidentSectionVisibility), false);
                    }
                }
                catch (Exception ex)
                {
                    _debuggerService?.Log(ex, nameof(SetupRemedyTeams));
                }
            });
        }

        #endregion
    }
}
