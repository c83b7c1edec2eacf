using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels
{
    /// <summary>
    /// A page that answers its caller: NavigationService.AlertAsync waits on AlertAsync until the
    /// page sets a result. Only the first result counts; popping the page sets the popped result.
    /// </summary>
    public abstract class BaseAlertViewModel<TResult> : PageVM
    {
        private readonly TaskCompletionSource<TResult> _resultSource = new TaskCompletionSource<TResult>();

        protected BaseAlertViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
        }

        public Task<TResult> AlertAsync() => _resultSource.Task;

        public override Task OnPopped()
        {
            OnSetPoppedResult();

            return base.OnPopped();
        }

        protected bool TrySetResult(TResult result) => _resultSource.TrySetResult(result);

        /// <summary>
        /// A page closed without an answer gives the default result.
        /// </summary>
        protected virtual void OnSetPoppedResult() => TrySetResult(default);
    }
}
