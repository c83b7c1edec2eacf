/*
 * Listens for device shakes and, for a signed-in user, opens the shake-activated easter eggs.
 * StartShakeObserving subscribes to Accelerometer.ShakeDetected through Rx and starts the sensor.
 * StopShakeObserving disposes that subscription and stops the sensor. Both methods log failures
 * instead of throwing. Each throttled shake is sent to the main thread. There it checks the user
 * and current page, loads shake easter eggs, and navigates only if any exist.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Xamarin.Essentials;
using SoltaRia.Definitions.Enums;
using TalvoNex.Core.Logic;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Enums.EasterEggs;

namespace SoltaRia.Services
{
    public class AccelerometerService : IAccelerometerService
    {
        private readonly INavigationService _navigationService;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly IDebuggerService _debuggerService;
        private readonly UserContext _userContext;
        private readonly IEasterEggsDataProvider _easterEggsDataProvider;

        /// <summary>
        /// Disposing this subscription detaches the ShakeDetected handler added in
        /// StartShakeObserving.
        /// </summary>
        private IDisposable _shakeObserver;

        public AccelerometerService(IDebuggerService debuggerService, IXamarinEssentialsWrapper xamarinEssentialsWrapper, INavigationService navigationService, UserContext userContext, IEasterEggsDataProvider easterEggsDataProvider)
        {
            _navigationService = navigationService;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _debuggerService = debuggerService;
            _userContext = userContext;
            _easterEggsDataProvider = easterEggsDataProvider;
        }

        public void StartShakeObserving()
        {
            try
            {
                _shakeObserver = Observable
                    .FromEventPattern(handler => Accelerometer.ShakeDetected += handler, handler => Accelerometer.ShakeDetected -= handler)
                    .Throttle(TimeSpan.FromSeconds(1))
                    .Subscribe(_ => ShakingDetect());
                // ShakeDetected is raised only while the sensor runs, so the subscription alone is
                // not enough.
                Accelerometer.Start(SensorSpeed.Game);
            }
            catch (Exception exception)
            {
                _debuggerService.Log(exception);
            }
        }

        public void StopShakeObserving()
        {
            try
            {
                _shakeObserver?.Dispose();
                // Nulling the field makes a repeated Stop call skip the dispose.
                _shakeObserver = null;
                Accelerometer.Stop();
            }
            catch (Exception exception)
            {
                _debuggerService.Log(exception);
            }
        }

        private void ShakingDetect()
        {
            // The async lambda runs as a fire-and-forget delegate, so the try/catch inside it is
            // the only place its exceptions are handled.
            _xamarinEssentialsWrapper.BeginInvokeOnMainThread(async () =>
            {
              try
              {
                var currentPageType = _navigationService.GetCurrentPage()?.GetType();
                // Requires both authenticated and authorized users and a current page. Already
                // being on the easter eggs page also returns, so repeated shakes do not stack that
                // page.
                if (!_userContext.IsAuthenticated
                    || !_userContext.IsAuthorized
                    || currentPageType == typeof(Views.EasterEggs.EasterEggsPage)
                    || currentPageType == null)
                {
                    return;
                }

                var easterEggDalModels = await _easterEggsDataProvider.GetEasterEggsAsync(EasterEggActivationType.Shake);
                // With no shake-activated easter eggs the shake does nothing. Otherwise the list
                // is handed to the page through EasterEggsVmLink.
                if (easterEggDalModels.Any())
                {
                    await _navigationService.NavigateAsync(PageType.EasterEggsPage, new EasterEggsVmLink(easterEggDalModels), true, true);
                }
              }
              catch (Exception exception)
              {
                  _debuggerService.Log(exception);
              }
            });
        }
    }
}
