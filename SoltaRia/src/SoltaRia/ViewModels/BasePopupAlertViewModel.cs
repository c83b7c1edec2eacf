/*
 * Runs a popup alert whose outcome callers await through AlertAsync, backed by a single
 * TaskCompletionSource. Subclasses finish the alert with one of the TrySet methods, and each of
 * them also clears the disposables the subclass registered. Background taps and the hardware back
 * button close the popup only when Prepare has enabled the matching flag from a
 * BasePopupAlertVmLink. Closing this way navigates back and then cancels the task.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;

using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;

using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels;

using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public class BasePopupAlertViewModel<TResult> : PopupPageVM, IDisposable
    {
        /// <summary>
        /// Only the first completion counts; later TrySet calls leave the task as it is, so
        /// AlertAsync keeps returning the same settled task.
        /// </summary>
        private readonly TaskCompletionSource<TResult> _task = new TaskCompletionSource<TResult>();

        protected CompositeDisposable CompositionDisposable { get; } = new CompositeDisposable();

        protected BasePopupAlertViewModel(INavigationService navigationService, IDialogService dialogService, TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService, IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Navigation back is awaited before cancelling, so an awaiting caller resumes with a
            // cancellation only after the popup has been closed.
            NavigateBackCommand = new Command(async (_) =>
            {
                await NavigationService.NavigateBackAsync(true);
                TrySetCanceled();
            });
        }

        public bool CloseWhenBackgroundIsClicked { get; set; }

        public bool CloseWhenBackButtonIsClicked { get; set; }

        public Task<TResult> AlertAsync()
        {
            return _task.Task;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter, including null, leaves both close flags unchanged, which is
            // false unless they were set earlier.
            if (!(parameter is BasePopupAlertVmLink basePopupAlert))
            {
                return;
            }

            CloseWhenBackgroundIsClicked = basePopupAlert.CloseWhenBackgroundIsClicked;
            CloseWhenBackButtonIsClicked = basePopupAlert.CloseWhenBackButtonIsClicked;
        }

        public virtual void Dispose()
        {
            // Clear disposes the registered items but keeps the composite usable, so the repeated
            // calls from each TrySet method do no harm.
            CompositionDisposable.Clear();
        }

        public override bool OnBackgroundClicked()
        {
            // With the flag off the tap is ignored and false is returned without calling the base.
            if (!CloseWhenBackgroundIsClicked)
            {
                return false;
            }

            NavigateBackCommand.Execute(null);

            return base.OnBackgroundClicked();
        }

        public override bool OnBackButtonPressed()
        {
            // Returning true here consumes the back press, so the popup stays open.
            if (!CloseWhenBackButtonIsClicked)
            {
                return true;
            }

            NavigateBackCommand.Execute(null);

            return base.OnBackButtonPressed();
        }

        protected void TrySetCanceled()
        {
            _task.TrySetCanceled();
            Dispose();
        }

        protected void TrySetException(Exception exception)
        {
            _task.TrySetException(exception);
            Dispose();
        }

        protected void TrySetResult(TResult result)
        {
            _task.TrySetResult(result);
            Dispose();
        }

        protected void TrySetDefault()
        {
            // Completes with default(TResult), for example null for reference types or 0 for int,
            // rather than cancelling.
            _task.TrySetResult(default);
            Dispose();
        }
    }
}
