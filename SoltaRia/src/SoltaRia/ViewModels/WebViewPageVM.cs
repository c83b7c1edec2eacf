/*
 * View model for a page that shows web content. Prepare copies the title, source and scaling flag
 * from a WebViewVMLink. The link handler decides through NeedCancel which navigations the web view
 * must not load itself. Navigations that end up cancelled are handed back to the link handler to
 * open, under a MinorLoading state, which blocks the page's guarded commands. Failures are logged,
 * and a snackbar is shown unless the failure was a cancellation.
 */
using System;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Containers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Base;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public class WebViewPageVm: BaseWebViewViewModel
    {
        private readonly ILinkHandlerService _linkHandlerService;
        [Reactive] public WebViewSource Source { get; private set; }
        [Reactive] public bool IsScaleContentToFit { get; private set; }
        /// <summary>
        /// The link handler's answer decides whether each navigation request is stopped before the
        /// web view loads it.
        /// </summary>
        public override Func<WebNavigatingEventArgs, bool> NeedCancel => navArgs => _linkHandlerService.NeedCancelWebNavigating(navArgs);

        public WebViewPageVm(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, ILinkHandlerService linkHandlerService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _linkHandlerService = linkHandlerService;
            
            WebViewNavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(async (WebNavigatingEventArgs navArg) =>
            {
                // Navigations the web view is loading itself need nothing further. Only cancelled
                // ones are opened through the link handler.
                if (!navArg.Cancel)
                    return;

                // MinorLoading makes IsBusy true and CommandCanExecute false until the attempt
                // finishes, whether it succeeds or fails.
                State = PageStateType.MinorLoading;
                await CheckAvailability(navArg);
                State = PageStateType.Default;
            });
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Other parameter types leave the title, source and scaling unchanged.
            if (parameter is WebViewVMLink webViewLink)
            {
                PageTitle = webViewLink.Title;
                Source = webViewLink.Source;
                IsScaleContentToFit = webViewLink.IsScaleContentToFit;
            }
        }

        /// <summary>
        /// Opens the URI using the page's shared token and leaves the page state alone. Any
        /// OperationCanceledException, such as one raised after OnPopped cancels the token, is
        /// logged without a snackbar. Any other failure shows a fixed snackbar message with a 5000
        /// duration argument.
        /// </summary>
        protected Task<bool> CheckAvailability(WebNavigatingEventArgs navArg)
            => ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(() => _linkHandlerService.OpenUriAsync(navArg, CancellationToken))
                    .IfChangePageState(false)
                    .IfShowSnackbar(true),
                this,
                ex =>
                {
                    DebuggerService.Log(ex, nameof(CheckAvailability));
                    if (ex is not OperationCanceledException)
                        DialogService.ShowSnackbar("Ресурс доступен только с рабочего места из внутренней сети", false, 5000);
                    return Task.FromResult(1);
                });
    }
}
