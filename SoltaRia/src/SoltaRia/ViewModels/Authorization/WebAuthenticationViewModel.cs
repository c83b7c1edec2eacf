/*
 * Runs a web-based sign-in inside a web view. Prepare takes the start URL and a callback prefix
 * from the navigation link. Every web view navigation is checked against that prefix. The first
 * one that matches is cancelled, its full URL becomes the alert result, and the page navigates
 * back. The web view's loading state is also mapped onto the page state.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Authorization
{
    public class WebAuthenticationViewModel : BaseAlertViewModel<string>
    {
        /// <summary>
        /// Holds the prefix of the redirect URL that marks the end of authentication. Prepare sets
        /// it.
        /// </summary>
        private string _callback;
        [Reactive]
        public WebViewLoadingState LoadingState { get; set; }

        public string Source { get; private set; }
        public ICommand WebViewNavigatingCommand { get; }

        public WebAuthenticationViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Loading;

            // Raising a change for Source makes the view read the URL again, and the page then
            // leaves its loading or error state.
            PageStateCommand = new Command(() =>
            {
                OnPropertyChanged(nameof(Source));
                State = PageStateType.Default;
            });

            WebViewNavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(async (navArg) =>
            {
                // A null URL makes the comparison null, which is not true, so it is ignored. URLs
                // without the prefix load normally.
                if (navArg.Url?.StartsWith(_callback) != true)
                {
                    return;
                }

                // Cancelling stops the web view from loading the callback URL. Only the URL string
                // itself is handed back as the result.
                navArg.Cancel = true;
                TrySetResult(navArg.Url);
                await navigationService.NavigateBackAsync(true);
            });

            // None is filtered out, and any state not listed keeps the current page State
            // unchanged.
            this.WhenAnyValue(viewModel => viewModel.LoadingState)
                            .Where(state => state != WebViewLoadingState.None)
                            .Subscribe(state =>
                            {
                                State = state switch
                                {
                                    WebViewLoadingState.Started => PageStateType.MinorLoading,
                                    WebViewLoadingState.Finished => PageStateType.Default,
                                    WebViewLoadingState.Fails => PageStateType.AppError,
                                    WebViewLoadingState.FailsByInternet => PageStateType.NoInternet,
                                    _ => State
                                };
                            });
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter, including null, throws after base.Prepare has already run.
            if (parameter is not WebAuthenticationVmLink webLink)
            {
                throw new System.ArgumentException($"{nameof(parameter)} is not of type {nameof(WebAuthenticationVmLink)}");
            }

            Source = webLink.Url;
            _callback = webLink.Callback;
        }

        public override async Task OnAppearing()
        {
            // On later appearances this returns early, which skips both resetting State and
            // base.OnAppearing.
            if (PageDidAppear)
            {
                return;
            }

            // Replaces the constructor's Loading state on the first appearance, before the web
            // view reports its own loading progress.
            State = PageStateType.Default;

            await base.OnAppearing();
        }
    }
}
