/*
 * Runs a QR pass for the current user. It checks whether the feature is enabled, lists offices,
 * and while started keeps polling a code from the platform and turns it into a QR image URL.
 * StartAsync turns Bluetooth on, logs in with retries, then starts a background loop that begins
 * scanning and calls FetchNewValuesAsync each round. A new code is formatted into a generator URL,
 * downloaded in advance, published through QrCodeUri (which raises QrCodeChanged), and followed by
 * haptic feedback. StopAsync cancels the loop, clears the code and stops scanning. A semaphore
 * lets only one start run at a time, and a volatile flag lets a stop during start block the loop.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FFImageLoading;
using Polly;
using Polly.Registry;
using TalvoNex.Core.Logic;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.ObraNex;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.DependencyServices.Base
{
    public abstract class BasePlatformObraNexService : IPlatformObraNexService
    {
        #region Constants

        /// <summary>
        /// A format template filled with width, height and the URL-escaped code. It is used only
        /// when the configuration gives no QrCodeGeneratorUrl.
        /// </summary>
        private const string QR_CODE_URL = "https://api.qrserver.com/v1/create-qr-code/?size={0}x{1}&data={2}";
        private const int QR_CODE_WIDTH = 300;
        private const int QR_CODE_HEIGHT = 300;

        /// <summary>
        /// DefaultDelay follows an empty code, and OkDelay follows a published or unchanged code.
        /// ErrorDelay stays in force when FetchNewValuesAsync does not return a value.
        /// </summary>
        private static readonly TimeSpan DefaultDelay = TimeSpan.FromSeconds(3);
        private static readonly TimeSpan OkDelay = TimeSpan.FromSeconds(10);
        private static readonly TimeSpan ErrorDelay = TimeSpan.FromSeconds(3);

        /// <summary>
        /// User-facing titles, descriptions and action labels for platform subclasses to use.
        /// </summary>
        protected const string BluetoothStateTitle = "У вас выключен Bluetooth";
        protected const string BluetoothStateDescription = "Включите его, чтобы увидеть QR-пропуск";
        protected const string BluetoothPermissionTitle = "Нет доступа к Bluetooth";
        protected const string BluetoothPermissionDescription = "Предоставьте доступ. QR-пропуск появится, когда вы войдёте в\u00A0офис";
        protected const string GeolocationPermissionTitle = "Нет доступа к геолокации";
        protected const string GeolocationPermissionDescription = "Предоставьте доступ. QR-пропуск появится, когда вы войдёте в\u00A0офис";
        protected const string BluetoothGeolocationPermissionTitle = "Нет доступа к Bluetooth и геолокации";
        protected const string BluetoothGeolocationPermissionDescription = "Предоставьте доступ. QR-пропуск появится, когда вы войдёте в\u00A0офис";

        protected const string GrantAction = "Разрешить";
        protected const string TurnOnAction = "Включить";

        #endregion


        #region Fields

        /// <summary>
        /// This semaphore has one slot, so only one StartAsync runs the Bluetooth and login steps
        /// at a time. A CurrentCount of 0 means a start is in progress.
        /// </summary>
        private readonly SemaphoreSlim _startLocker = new SemaphoreSlim(1, 1);

        private readonly UserContext _userContext;
        private readonly IPlatformHapticService _platformHapticService;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly IMobileApplicationConfigService _config;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IDebuggerService _debuggerService;
        /// <summary>
        /// This is non-null while the background loop runs. StartBackgroundUpdate treats it as the
        /// sign the loop is already running, and StopBackgroundUpdate cancels and clears it.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private Uri _qrCodeUri;
        /// <summary>
        /// The last code turned into QrCodeUri. FetchNewValuesAsync compares against it to skip
        /// reloading when the platform returns the same code.
        /// </summary>
        private string _currentCode;
        /// <summary>
        /// Start and Stop write this flag, and it is read after awaits on other threads. StopAsync
        /// clears it so a start that is still logging in will not launch the loop.
        /// </summary>
        private volatile bool _isStartRequested;

        #endregion


        #region Properties

        public Uri QrCodeUri
        {
            get => _qrCodeUri;
            // Each assignment raises QrCodeChanged, even when the value is null or unchanged.
            private set
            {
                _qrCodeUri = value;
                QrCodeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion


        #region Constructors

        public BasePlatformObraNexService(
            UserContext userContext,
            IPlatformHapticService platformHapticService,
            IExceptionHandler exceptionHandler,
            IMobileApplicationConfigService config,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IDebuggerService debuggerService)
        {
            _userContext = userContext;
            _platformHapticService = platformHapticService;
            _exceptionHandler = exceptionHandler;
            _config = config;
            _policyRegistries = policyRegistries;
            _debuggerService = debuggerService;
        }

        #endregion


        #region Interface implementation

        public event EventHandler QrCodeChanged;

        public Task<ObraNexOfficeViewModel[]> GetOfficesAsync()
        {
            // The retry policy wraps the cache policy. A cached result returns at once, while a
            // call that fails is retried. The context is built from the user's login.
            IAsyncPolicy getOfficesPolicy = Policy.WrapAsync(
                _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                _policyRegistries.Get<IAsyncPolicy>("Cache10Min"));

            return getOfficesPolicy.ExecuteAsync((_, combine) => PredatorGetOfficesAsync(),
                PolicyContextBuilder.GetOfficesAsyncContext(_userContext.Login),
                cancellationToken: CancellationToken.None);
        }

        public Task<bool> CheckIsEnabledForUserAsync()
        {
            IAsyncPolicy getCheckIsEnabledForUserPolicy = Policy.WrapAsync(
                _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                _policyRegistries.Get<IAsyncPolicy>("Cache10Min"));

            // When the config, its access list or the flag is missing or not true, the result is
            // false without calling the platform. That false still goes through the cache policy.
            return getCheckIsEnabledForUserPolicy.ExecuteAsync(
                (_, combine) => _config?.AccessList?.ObraNexEnabled != true
                    ? Task.FromResult(false)
                    : PredatorIsEnabledForUserAsync(_userContext.AccessToken),
                PolicyContextBuilder.GetCheckIsEnabledForUserAsyncContext(_userContext.Login),
                cancellationToken: CancellationToken.None);
        }

        public async Task StartAsync(Action onCancelled, Action onError)
        {
            // The flag is set before the lock check, so a call that only waits on a running start
            // still marks the request.
            _isStartRequested = true;

            // Another start holds the lock. This call waits for it to finish, frees the lock at
            // once and returns without a second Bluetooth or login pass. The start already running
            // is the one that launches the loop.
            if (_startLocker.CurrentCount == 0)
            {
                Console.WriteLine("ObraNex already started");
                await _startLocker.WaitAsync(); // Ждём, пока другой процесс завершит,
                _startLocker.Release(); // Сразу же освобождаем
                return;
            }

            await _startLocker.WaitAsync();
            
            // If turning on Bluetooth fails, the lock is freed and the exception is rethrown, and
            // onError is not called for this step.
            try
            {
                await TurnOnBluetoothAsync(onCancelled);
            }
            catch
            {
                _startLocker.Release();
                throw;
            }

            try
            {
                // Login is retried by the registry policy. If it still fails, onError runs, the
                // exception is rethrown, and finally frees the lock.
                await _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .ExecuteAsync(_ => PredatorLoginAsync(_userContext.AccessToken), CancellationToken.None);
                
                // The flag is checked again so that a StopAsync during login keeps the loop from
                // starting.
                if (_isStartRequested)
                    StartBackgroundUpdate();
            }
            catch (Exception exception)
            {
                onError();
                throw;
            }
            finally
            {
                _startLocker.Release();
            }
        }

        public async Task StopAsync()
        {
            // Steps run in order: clear the flag, cancel the loop, publish a null QR (which raises
            // QrCodeChanged), then stop the platform scan.
            _isStartRequested = false;
            StopBackgroundUpdate();
            ChangeQrCodeUrl(null, null);
            await PredatorStopScanAsync();
        }

        #endregion


        #region Methods

        protected abstract Task TurnOnBluetoothAsync(Action userCancelled);

        protected abstract Task<bool> PredatorIsEnabledForUserAsync(string accessToken);

        protected abstract Task PredatorLoginAsync(string accessToken);

        protected abstract Task<ObraNexOfficeViewModel[]> PredatorGetOfficesAsync();

        protected abstract Task<string> PredatorGetCodeAsync();

        protected abstract Task PredatorStartScanAsync();

        protected abstract Task PredatorStopScanAsync();

        private void StopBackgroundUpdate()
        {
            _cancellationTokenSource?.Cancel();
            // Setting this to null lets a later StartBackgroundUpdate create a fresh source.
            _cancellationTokenSource = null;
        }

        private void StartBackgroundUpdate()
        {
            if (_cancellationTokenSource != null)
            {
                Console.WriteLine("ObraNex background update already started");
                return;
            }

            _cancellationTokenSource = new CancellationTokenSource();
            var cancel = _cancellationTokenSource.Token;
            // The loop runs on the thread pool and is not awaited. An exception from starting the
            // scan, or the cancellation thrown by Task.Delay, ends the loop and is logged.
            _ = Task.Run(async () =>
            {
                try
                {
                    await PredatorStartScanAsync();
                    
                    while (!cancel.IsCancellationRequested)
                    {
                        // The delay is reset each round, so a fetch that fails inside the handler
                        // leaves the 3-second delay.
                        var delay = ErrorDelay;
                        
                        await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                        {
                            delay = await FetchNewValuesAsync();
                        }), null);
                        
                        // Cancelling the token makes Task.Delay throw, and this is how the loop
                        // ends partway through a wait.
                        await Task.Delay(delay, cancel);
                    }
                }
                catch (Exception exception)
                {
                    _debuggerService.Log(exception, this);
                }
            }, cancel);
        }

        private async Task<TimeSpan> FetchNewValuesAsync()
        {
            // The source is captured before the awaits. After StopBackgroundUpdate nulls the
            // field, this local copy still shows the cancellation.
            var source = _cancellationTokenSource;
            var rawData = await PredatorGetCodeAsync();

            if (string.IsNullOrWhiteSpace(rawData))
            {
                ChangeQrCodeUrl(null, null);
                return DefaultDelay;
            }
            // For an unchanged code there is no reload and no haptic feedback, just a 10-second
            // wait.
            if (rawData == _currentCode)
            {
                return OkDelay;
            }
            
            var newUri = await LoadQrAsync(rawData);
            // For example, if StopAsync runs while the image downloads, the source is now
            // cancelled. The stale URI is then not published after Stop has cleared it.
            if (source == null || source.IsCancellationRequested)
                return OkDelay;
            ChangeQrCodeUrl(newUri, rawData);
            _platformHapticService.PerformFeedback();
            return OkDelay;
        }

        private void ChangeQrCodeUrl(Uri newUri, string newCode)
        {
            QrCodeUri = newUri;
            _currentCode = newCode;
        }

        private async Task<Uri> LoadQrAsync(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            // For example, the code "a b" with the default template gives size=300x300 and
            // data=a%20b.
            var url = string.Format(
                _config.Configuration?.StaticLinks?.QrCodeGeneratorUrl ?? QR_CODE_URL,
                QR_CODE_WIDTH,
                QR_CODE_HEIGHT,
                Uri.EscapeDataString(value));

            // The image is downloaded into FFImageLoading's cache first, with 3 tries 2000 ms
            // apart, before QrCodeUri changes. If all tries fail, this throws and no URI is
            // returned.
            await ImageService.Instance
                .LoadUrl(url)
                .Retry(3, 2000)
                .DownloadOnlyAsync();

            return new Uri(url);
        }

        #endregion
    }
}
