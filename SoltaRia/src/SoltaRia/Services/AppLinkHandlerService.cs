/*
 * Turns incoming app links into app actions by handing each Uri to the first IAppLinkStrategy
 * whose CanExecute accepts it. HandleAsync tracks the link, ignores links with an empty path, and
 * builds an action that runs the strategy one at a time under a semaphore. The action runs at once
 * when the user is authorized and the sleep reset period has not passed. Otherwise it is stored on
 * the intermediate bus as AuthorizedAction instead of running. When no strategy matches or the
 * status is neither Success nor ExecutionError, the user is told the link could not open and, on
 * an old version, offered the store. CheckAndHandleAsync does the same matching for a URL string
 * and reports whether it took the link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using SoltaRia.Definitions.Models.AppLinkStrategy;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Services
{
    public class AppLinkHandlerService : IAppLinkHandlerService
    {
        private readonly ITrackingService _trackingService;
        private readonly ExceptionHandlerHelper _exceptionHandlerHelper;
        private readonly IIntermediateBus _intermediateBus;
        private readonly UserContext _userContext;
        private readonly IEnumerable<IAppLinkStrategy> _strategies;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly IDialogService _dialogService;
        private readonly IVersionTrackerService _versionTrackerService;
        private readonly INavigationService _navigationService;
        private readonly ISleepService _sleepService;
        /// <summary>
        /// Initial and maximum count of one lets only one strategy execution, with its page-state
        /// switch, run at a time.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

        public AppLinkHandlerService(ITrackingService trackingService, UserContext userContext, IEnumerable<IAppLinkStrategy> strategies, IExceptionHandler exceptionHandler, IDialogService dialogService, IVersionTrackerService versionTrackerService, IIntermediateBus intermediateBus, ExceptionHandlerHelper exceptionHandlerHelper, INavigationService navigationService, ISleepService sleepService)
        {
            _trackingService = trackingService;
            _exceptionHandlerHelper = exceptionHandlerHelper;
            _intermediateBus = intermediateBus;
            _userContext = userContext;
            _strategies = strategies;
            _exceptionHandler = exceptionHandler;
            _dialogService = dialogService;
            _versionTrackerService = versionTrackerService;
            _navigationService = navigationService;
            _sleepService = sleepService;
        }

        public Task HandleAsync(Uri uri)
        {
            TrackUri(uri);
            if (string.IsNullOrEmpty(uri?.PathAndQuery?.Replace("/", string.Empty)))
            {
                return Task.CompletedTask;
            }

            // Both locals are filled inside the action once a strategy is chosen and are read by
            // OnFail. If the failure comes earlier they stay null and no fail action runs.
            Func<object, Task> onFailAction = default;
            object onFailParameter = default;
            Task ActionAsync() => _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
            {
                // Clears any stored deferred action, so a link handled now is not replayed later.
                _intermediateBus.AuthorizedAction = default;
                if (_strategies.FirstOrDefault(s => s.CanExecute(uri, out _)) is IAppLinkStrategy strategy)
                {
                    var currentPage = _navigationService.GetCurrentPage();
                    var viewModel = currentPage?.BindingContext;
                    var stateSwitcher = new PageVmStateSwitcher(_navigationService);
                    try
                    {
                        await _semaphoreSlim.WaitAsync();
                        // TryChange runs after the semaphore is taken and TryChangeBack in the
                        // finally block before release, so each change is paired with its reversal
                        // while the lock is held.
                        stateSwitcher.TryChange();

                        // The fail action and parameter are captured before ExecuteAsync so they
                        // are available if ExecuteAsync throws.
                        onFailAction = strategy.OnAppLinkFailAction;
                        onFailParameter = strategy.GetAppLinkFailParameter(uri);
                        var executionResult = await strategy.ExecuteAsync(uri);
                        // Any status other than ExecutionError or Success falls through to the cannot-open
                        // dialog below.
                        switch (executionResult.Status)
                        {
                            // Shows the strategy's error message and returns, skipping the
                            // cannot-open dialog below.
                            case AppLinkStrategyExecutionStatus.ExecutionError:
                                _dialogService.ShowSnackbar(executionResult.ErrorMessage, false,
                                    5000);
                                return;
                            case AppLinkStrategyExecutionStatus.Success:
                                return;
                        }
                    }
                    finally
                    {
                        stateSwitcher.TryChangeBack();
                        _semaphoreSlim.Release();
                    }
                }

                // Reached when no strategy matched or the status fell through the switch. On the
                // latest version a plain alert is shown. Otherwise a two-button alert appears, and
                // a true result from the update button opens the store.
                if (await _versionTrackerService.IsUsingLatestVersionAsync())
                {
                    await _dialogService.DisplayAlert("Не удалось открыть ссылку", "Попробуйте найти сервис вручную",
                        "Ок");
                }
                else if (await _dialogService.DisplayAlert("Не удалось открыть ссылку",
                    "У вас старая версия приложения, установите обновление", "Обновить", "Не сейчас"))
                {
                    await _versionTrackerService.OpenAppInStoreAsync();
                }
            }).OnFail(async ex =>
            {
                // The strategy's fail action runs for any exception except a LogicException of
                // type Unauthorized. For example, a network error triggers it, but an Unauthorized
                // LogicException does not. Every LogicException then also gets a snackbar.
                if (onFailAction != null && (!(ex is LogicException lEx) || lEx.Type != LogicExceptionType.Unauthorized))
                {
                    await onFailAction.Invoke(onFailParameter);
                }

                if (ex is LogicException logicException)
                {
                    _exceptionHandlerHelper.ShowSnackbarByLogicException(logicException);
                }
            }));

            // Runs now only when authorized and not woken after the reset period. In every other
            // case the action is stored and the returned task completes immediately.
            if (_userContext.IsAuthorized && !_sleepService.IsWokeUpAfterResetPeriod())
            {
                return ActionAsync();
            }
            _intermediateBus.AuthorizedAction = ActionAsync;
            return Task.CompletedTask;
        }

        public async Task<bool> CheckAndHandleAsync(string url)
        {
            // Relative or malformed URLs and URLs no strategy accepts return false. Every other
            // outcome returns true, including when only the cannot-open dialog was shown.
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                return false;
            }
            if (!(_strategies.FirstOrDefault(s => s.CanExecute(uri, out _)) is IAppLinkStrategy strategy))
            {
                return false;
            }

            // Unlike HandleAsync, this path has no semaphore, page-state switch, tracking or
            // exception wrapper, so exceptions from ExecuteAsync reach the caller.
            var executionResult = await strategy.ExecuteAsync(uri);
            switch (executionResult.Status)
            {
                case AppLinkStrategyExecutionStatus.ExecutionError:
                    _dialogService.ShowSnackbar(executionResult.ErrorMessage, false,
                        5000);
                    return true;
                case AppLinkStrategyExecutionStatus.Success:
                    return true;
            }

            if (await _versionTrackerService.IsUsingLatestVersionAsync())
            {
                await _dialogService.DisplayAlert("Не удалось открыть ссылку", "Попробуйте найти сервис вручную",
                    "Ок");
            }
            else if (await _dialogService.DisplayAlert("Не удалось открыть ссылку",
                "У вас старая версия приложения, установите обновление", "Обновить", "Не сейчас"))
            {
                await _versionTrackerService.OpenAppInStoreAsync();
            }

            return true;
        }

        private void TrackUri(Uri uri)
        {
            // Tracking is fire-and-forget on the thread pool, and every error is swallowed. Link
            // handling never waits on tracking or fails because of it.
            Task.Run(() =>
            {
                try
                {
                    // The query string becomes a key-to-value dictionary sent alongside the Uri in
                    // the Deeplink tap event.
                    var query = HttpUtility.ParseQueryString(uri.Query ?? string.Empty);
                    _trackingService.TrackEvent(TrackEventNameType.Deeplink, TrackEventType.Tap, parameters: new
                    {
                        Uri = uri,
                        Query = query.AllKeys?.ToDictionary(key => key, key => WebUtility.UrlDecode(query[key]))
                    });
                }
                catch
                {
                    // ignored
                }
            });
        }
    }
}
