/*
 * Shows each kind of dialog the app uses and turns it into a task the caller can await. The
 * modern-alert overloads all fill an ImagedDialogVmLink and go through ShowImagedDialogAsync,
 * which completes with the label of the chosen button; the bool overloads compare that label with
 * accept. System alerts and snackbars are dispatched to the main thread against the page the
 * navigation service reports as current. The calendars are popups awaited for their result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    /// <summary>
    /// The app's dialogs: system alerts and action sheets on the current page, "modern" alerts in the imaged
    /// dialog popup, the calendar popups for dates, the snackbar of the current page and the platform's short and
    /// long alerts.
    /// </summary>
    public class DialogService : IDialogService
    {
        /// <summary>
        /// The button label CustomDisplayAlert uses when it is given no text.
        /// </summary>
        private const string DEFAULT_CANCEL_TEXT = "Ок";

        private readonly INavigationService _navigationService;
        private readonly IPlatformAlertMessageService _platformAlertMessageService;

        public DialogService(INavigationService navigationService, IPlatformAlertMessageService platformAlertMessageService)
        {
            _navigationService = navigationService;
            _platformAlertMessageService = platformAlertMessageService;
        }

        #region -- Modern alerts --

        public Task DisplayModernAlertAsync(ImageSource image, string title, string message, string cancel,
            ImageSource cancelImage = null, Func<Task> cancelAction = null)
        {
            // Only the cancel label and action are given, and the resulting label is discarded;
            // the task completes when the dialog closes.
            return ShowImagedDialogAsync(new ImagedDialogVmLink
            {
                Image = image, Title = title, Message = message, Cancel = cancel, CancelImage = cancelImage
            }, null, null, cancelAction);
        }

        public Task DisplayModernAlertSecondaryAsync(ImageSource image, string title, string message, string cancel,
            ImageSource cancelImage = null, Func<Task> cancelAction = null)
        {
            return ShowImagedDialogAsync(new ImagedDialogVmLink
            {
                Image = image, Title = title, Message = message, Cancel = cancel, CancelImage = cancelImage,
                CancelButtonStyle = BaseButtonStyleType.Secondary
            }, null, null, cancelAction);
        }

        public async Task<bool> DisplayModernAlertAsync(ImageSource image, string title, string message, string accept, string cancel,
            ImageSource acceptImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> cancelAction = null)
        {
            // True only when the returned label equals accept; closing by the background or the
            // back button gives cancel and so false. If accept and cancel have the same label,
            // even the cancel button returns true.
            return await ShowImagedDialogAsync(new ImagedDialogVmLink
            {
                Image = image, Title = title, Message = message, Accept = accept, Cancel = cancel,
                AcceptImage = acceptImage, CancelImage = cancelImage
            }, acceptAction, null, cancelAction) == accept;
        }

        public async Task<bool> DisplayModernAlertWithLargeImageAsync(ImageSource image, string title, string message, string accept,
            string cancel,
            ImageSource acceptImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> cancelAction = null)
        {
            // The same as the two-button alert, except that ImageSize is set to the large-image
            // constant.
            return await ShowImagedDialogAsync(new ImagedDialogVmLink
            {
                Image = image, ImageSize = ImagedDialogViewModel.LARGE_IMAGE_SIZE, Title = title, Message = message,
                Accept = accept, Cancel = cancel, AcceptImage = acceptImage, CancelImage = cancelImage
            }, acceptAction, null, cancelAction) == accept;
        }

        public async Task<bool> DisplayModernAlertWithReactiveMessageAsync(ImageSource image, string title, string message,
            string accept, string cancel,
            ImageSource acceptImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> cancelAction = null, Action<Action<string>> updateMessage = null)
        {
            // Once the popup is open, updateMessage is handed a setter, so the caller can change
            // the text while the dialog is shown.
            return await ShowImagedDialogAsync(new ImagedDialogVmLink
            {
                Image = image, Title = title, Message = message, Accept = accept, Cancel = cancel,
                AcceptImage = acceptImage, CancelImage = cancelImage
            }, acceptAction, null, cancelAction, updateMessage) == accept;
        }

        public Task<string> DisplayModernAlertAsync(ImageSource image, string title, string message, string accept,
            string neutral, string cancel,
            ImageSource acceptImage = null, ImageSource neutralImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> neutralAction = null, Func<Task> cancelAction = null)
        {
            // Returns the raw label, so callers tell the three buttons apart by their text;
            // buttons with equal labels cannot be told apart.
            return ShowImagedDialogAsync(new ImagedDialogVmLink
            {
                Image = image, Title = title, Message = message, Accept = accept, Neutral = neutral, Cancel = cancel,
                AcceptImage = acceptImage, NeutralImage = neutralImage, CancelImage = cancelImage
            }, acceptAction, neutralAction, cancelAction);
        }

        #endregion

        #region -- Calendars --

        public Task<DateTime?> SelectDateAsync(DateTime? previousDate = null, DateTime? minDate = null,
            DateTime? maxDate = null)
        {
            return _navigationService.AlertPopupAsync<DateTime?>(PageType.CalendarDialogPage,
                new CalendarDialogVmLink(previousDate, minDate, maxDate));
        }

        public Task<Tuple<DateTime?, DateTime?>> SelectPeriodAsync(DateTime? startDate = null, DateTime? endDate = null,
            DateTime? minDate = null, DateTime? maxDate = null)
        {
            return _navigationService.AlertPopupAsync<Tuple<DateTime?, DateTime?>>(PageType.PeriodicCalendarDialogPage,
                new PeriodicCalendarDialogVmLink(startDate, endDate, minDate, maxDate));
        }

        #endregion

        #region -- System alerts --

        public Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
        {
            // Page dialogs are run on the main thread, and their result is passed back to the
            // calling thread.
            return Device.InvokeOnMainThreadAsync(() => GetCurrentPage().DisplayActionSheet(title, cancel, destruction, buttons));
        }

        public Task DisplayAlert(string title, string message, string cancel)
        {
            return Device.InvokeOnMainThreadAsync(() => GetCurrentPage().DisplayAlert(title, message, cancel));
        }

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            return Device.InvokeOnMainThreadAsync(() => GetCurrentPage().DisplayAlert(title, message, accept, cancel));
        }

        /// <summary>
        /// Three buttons need the platform's alert; the result is the label of the chosen button.
        /// </summary>
        public Task<string?> DisplayAlert(string title, string message, string accept, string neutral, string cancel)
        {
            // Not marshalled here; the platform service is called on the calling thread.
            return _platformAlertMessageService.DisplayAlert(title, message, accept, neutral, cancel);
        }

        public Task CustomDisplayAlert(string textLabel, string? buttonText = null)
        {
            // Shown as a one-button modern alert with no image and no title.
            return DisplayModernAlertAsync(null, null, textLabel, buttonText ?? DEFAULT_CANCEL_TEXT);
        }

        #endregion

        #region -- Snackbars --

        public void ShowSnackbar(string message, bool showFromTop = false, int millisecondsSnackbarDelay = 5000,
            ImageSource image = null)
        {
            // The task is discarded, so the caller does not observe an exception raised inside it.
            _ = ShowSnackbarAsync(message, showFromTop, millisecondsSnackbarDelay, image);
        }

        public Task ShowSnackbarAsync(string message, bool showFromTop = false, int millisecondsSnackbarDelay = 5000,
            ImageSource image = null)
        {
            return ShowSnackbarWithActionAsync(message, null, null, showFromTop, millisecondsSnackbarDelay, image);
        }

        public void ShowSnackbarWithAction(string message, string actionText, ICommand actionCommand, bool showFromTop = false,
            int millisecondsSnackbarDelay = 5000, ImageSource image = null)
        {
            _ = ShowSnackbarWithActionAsync(message, actionText, actionCommand, showFromTop, millisecondsSnackbarDelay, image);
        }

        /// <summary>
        /// A page without a snackbar shows the message as the platform's long alert.
        /// </summary>
        public Task ShowSnackbarWithActionAsync(string message, string actionText, ICommand actionCommand,
            bool showFromTop = false, int millisecondsSnackbarDelay = 5000, ImageSource image = null)
        {
            return Device.InvokeOnMainThreadAsync(() =>
            {
                // Looked up on each call, so the snackbar of whichever page is current at that
                // moment is used.
                var snackbar = FindSnackbar(GetCurrentPage());
                if (snackbar == null)
                {
                    _platformAlertMessageService?.LongAlert(message);
                    return Task.CompletedTask;
                }

                // Width 1 spans the whole layout, and Y 0 or 1 pins the snackbar to the top or the
                // bottom edge; its height follows its content.
                AbsoluteLayout.SetLayoutFlags(snackbar, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional);
                AbsoluteLayout.SetLayoutBounds(snackbar, new Rectangle(0, showFromTop ? 0 : 1, 1, AbsoluteLayout.AutoSize));

                // InvokeOnMainThreadAsync passes this inner task on, so awaiting ShowSnackbarAsync
                // waits for the snackbar's own show task.
                return snackbar.ShowAsync(message, millisecondsSnackbarDelay, image, actionText, actionCommand);
            });
        }

        public void ShowPlatformLongAlert(string message) => _platformAlertMessageService.LongAlert(message);

        public void ShowPlatformShortAlert(string message) => _platformAlertMessageService.ShortAlert(message);

        #endregion

        #region -- Private helpers --

        private Page GetCurrentPage() => _navigationService.GetCurrentPage();

        /// <summary>
        /// Opens the imaged dialog and completes with the label of the button chosen: a button shows busy while its
        /// action runs, then the dialog closes. Closing it by its background or the back button gives the cancel
        /// label without running the cancel action.
        /// </summary>
        private async Task<string> ShowImagedDialogAsync(ImagedDialogVmLink link, Func<Task> acceptAction,
            Func<Task> neutralAction, Func<Task> cancelAction, Action<Action<string>> updateMessage = null)
        {
            // Set by whichever button or dismissal comes first; later taps find it completed and
            // return early.
            var result = new TaskCompletionSource<string>();

            ICommand BuildCommand(string label, Func<Task> action, Func<Action<bool>> changeIsBusy) => new Command(async () =>
            {
                // A tap after the result is set does nothing; taps while an action is still
                // running are not blocked by this check.
                if (result.Task.IsCompleted)
                    return;

                Exception failure = null;
                try
                {
                    if (action != null)
                    {
                        // The busy setter is read at tap time rather than when the command is
                        // built, so a delegate assigned to the link after this point is used; null
                        // means no busy state is shown.
                        changeIsBusy()?.Invoke(true);
                        await action();
                        changeIsBusy()?.Invoke(false);
                    }
                }
                catch (Exception ex)
                {
                    changeIsBusy()?.Invoke(false);
                    // The failure is kept so the popup still closes before the exception reaches
                    // the awaiting caller.
                    failure = ex;
                }

                // The dialog closes whether its action ran or failed; an action may have closed it already (signing
                // out clears the popups).
                if (PopupNavigation.Instance.PopupStack.Any())
                    await PopupNavigation.Instance.PopAsync();
                // Success gives this button's label; a failed action makes the awaited task throw
                // instead.
                if (failure == null)
                    result.TrySetResult(label);
                else
                    result.TrySetException(failure);
            });

            // Each button gets its own label and busy setter; a null action still closes the
            // dialog and returns the label.
            link.AcceptCommand = BuildCommand(link.Accept, acceptAction, () => link.ChangeIsAcceptButtonBusy);
            link.NeutralCommand = BuildCommand(link.Neutral, neutralAction, () => link.ChangeIsNeutralButtonBusy);
            link.CancelCommand = BuildCommand(link.Cancel, cancelAction, () => link.ChangeIsCancelButtonBusy);
            // TrySetResult here also makes any later button tap return early.
            link.BackgroundClickedCommand = new Command(() => result.TrySetResult(link.Cancel));
            link.BackButtonClickedCommand = new Command(() => result.TrySetResult(link.Cancel));

            // Awaited first because the lookup below takes the top of the popup stack.
            await Device.InvokeOnMainThreadAsync(() => _navigationService.NavigatePopupAsync(PageType.ImagedDialogPage, link));

            // Only when the top popup's binding context is an ImagedDialogViewModel; otherwise
            // updateMessage is never called and the text cannot change.
            if (updateMessage != null
                && PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is ImagedDialogViewModel viewModel)
            {
                // Each update is posted to the main thread, since the caller may call the setter
                // from any thread.
                updateMessage(text => Device.BeginInvokeOnMainThread(() => viewModel.Message = text));
            }

            // Awaited last, so the method returns only after a button or a dismissal sets the
            // result.
            return await result.Task;
        }

        private static BaseSnackbar FindSnackbar(Element element)
        {
            // The search stops at the first BasePageContent and returns its Snackbar, which may be
            // null.
            if (element is BasePageContent pageContent)
                return pageContent.Snackbar;

            // A ContentPage is searched through its Content.
            if (element is ContentPage contentPage)
                return FindSnackbar(contentPage.Content);

            // Otherwise the children are searched depth first in order and the first snackbar
            // found is returned; an element without children gives null.
            return (element as IElementController)?.LogicalChildren?
                .Select(FindSnackbar)
                .FirstOrDefault(snackbar => snackbar != null);
        }

        #endregion
    }
}
