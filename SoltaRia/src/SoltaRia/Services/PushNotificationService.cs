/*
 * Turns a received push notification into app behaviour: it picks the strategy registered for the
 * notification's tap action and runs it inside the exception handler. The strategy runs at once
 * when the user is authorized and the app has not slept past the reset period. Otherwise it is
 * parked on the intermediate bus as AuthorizedAction. On failure the strategy's fail action runs,
 * except for unauthorized errors, and logic errors also show a snackbar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Enums.Push;
using DataModel.Push;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// Runs the strategy registered for the tap action of a push notification. Before the user is authorized the
    /// run is handed to the intermediate bus, as app links are.
    /// </summary>
    public class PushNotificationService : IPushNotificationService
    {
        /// <summary>
        /// Searched in enumeration order, so when two strategies share a tap action, the first one
        /// enumerated wins.
        /// </summary>
        private readonly IEnumerable<IPushNotificationStrategy> _strategies;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly ExceptionHandlerHelper _exceptionHandlerHelper;
        private readonly IIntermediateBus _intermediateBus;
        private readonly ISleepService _sleepService;
        private readonly UserContext _userContext;

        public PushNotificationService(IEnumerable<IPushNotificationStrategy> strategies,
            IExceptionHandler exceptionHandler,
            ExceptionHandlerHelper exceptionHandlerHelper,
            IIntermediateBus intermediateBus,
            ISleepService sleepService,
            UserContext userContext)
        {
            _strategies = strategies;
            _exceptionHandler = exceptionHandler;
            _exceptionHandlerHelper = exceptionHandlerHelper;
            _intermediateBus = intermediateBus;
            _sleepService = sleepService;
            _userContext = userContext;
        }

        #region -- IPushNotificationService implementation --

        public Task HandleAsync(PushNotificationData notificationData)
        {
            if (notificationData == null)
            {
                return Task.CompletedTask;
            }

            // A tap action with no strategy of its own opens the notification as the plain one does.
            var strategy = _strategies.FirstOrDefault(s => s.TapAction == notificationData.TapAction)
                           ?? _strategies.FirstOrDefault(s => s.TapAction == PushNotificationTapActionType.None);

            // When nothing matches, not even the None fallback, the notification is dropped.
            if (strategy == null)
            {
                return Task.CompletedTask;
            }

            Task ActionAsync() => _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(() =>
            {
                // Clears any parked action first, so a deferred run does not stay on the bus to be
                // run again.
                _intermediateBus.AuthorizedAction = default;

                return strategy.ExecuteAsync(notificationData);
            }).OnFail(async ex =>
            {
                // An Unauthorized LogicException skips the strategy's fail action. Every other
                // exception runs it when the strategy has one.
                if (strategy.OnPushFailAction != null && (!(ex is LogicException lEx) || lEx.Type != LogicExceptionType.Unauthorized))
                {
                    await strategy.OnPushFailAction.Invoke(strategy.GetPushFailParameter(notificationData));
                }

                if (ex is LogicException logicException)
                {
                    _exceptionHandlerHelper.ShowSnackbarByLogicException(logicException);
                }
            }));

            // An authorized user whose app slept longer than the reset period is deferred too, the
            // same as an unauthorized one.
            if (_userContext.IsAuthorized && !_sleepService.IsWokeUpAfterResetPeriod())
            {
                return ActionAsync();
            }

            // A later notification replaces an earlier parked one. The returned task completes
            // without running the strategy.
            _intermediateBus.AuthorizedAction = ActionAsync;

            return Task.CompletedTask;
        }

        #endregion
    }
}
