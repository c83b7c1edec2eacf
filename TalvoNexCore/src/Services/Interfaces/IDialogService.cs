/*
 * Contract for user dialogs: alerts with one, two or three buttons, date and period pickers,
 * action sheets, snackbars and platform alerts. The image-based alert overloads differ by return
 * type: one button returns a plain Task, two buttons return Task<bool>, and three buttons return a
 * string. Optional images and async actions for each button default to null.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface IDialogService
    {
        Task DisplayModernAlertAsync(ImageSource image, string title, string message, string cancel,
            ImageSource cancelImage = null, Func<Task> cancelAction = null);

        Task DisplayModernAlertSecondaryAsync(ImageSource image, string title, string message, string cancel,
            ImageSource cancelImage = null, Func<Task> cancelAction = null);

        Task<bool> DisplayModernAlertAsync(ImageSource image, string title, string message, string accept, string cancel,
            ImageSource acceptImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> cancelAction = null);

        Task<bool> DisplayModernAlertWithLargeImageAsync(ImageSource image, string title, string message, string accept,
            string cancel,
            ImageSource acceptImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> cancelAction = null);

        /// <summary>
        /// updateMessage is handed an Action&lt;string&gt;, which the caller can keep and invoke
        /// with new message text.
        /// </summary>
        Task<bool> DisplayModernAlertWithReactiveMessageAsync(ImageSource image, string title, string message,
            string accept, string cancel,
            ImageSource acceptImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> cancelAction = null, Action<Action<string>> updateMessage = null);

        Task<string> DisplayModernAlertAsync(ImageSource image, string title, string message, string accept,
            string neutral, string cancel,
            ImageSource acceptImage = null, ImageSource neutralImage = null, ImageSource cancelImage = null,
            Func<Task> acceptAction = null, Func<Task> neutralAction = null, Func<Task> cancelAction = null);

        /// <summary>
        /// All bounds are optional, and the result is nullable, so callers must handle a null date.
        /// </summary>
        Task<DateTime?> SelectDateAsync(DateTime? previousDate = null, DateTime? minDate = null,
            DateTime? maxDate = null);

        /// <summary>
        /// Returns start and end as a pair, and either of them may be null.
        /// </summary>
        Task<Tuple<DateTime?, DateTime?>> SelectPeriodAsync(DateTime? startDate = null, DateTime? endDate = null,
            DateTime? minDate = null, DateTime? maxDate = null);

        /// <summary>
        /// buttons is a params array, so labels can be passed as separate arguments.
        /// </summary>
        Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons);

        Task DisplayAlert(string title, string message, string cancel);
        Task<bool> DisplayAlert(string title, string message, string accept, string cancel);
        /// <summary>
        /// Unlike the image-based three-button overload, this one returns a nullable string.
        /// </summary>
        Task<string?> DisplayAlert(string title, string message, string accept, string neutral, string cancel);

        Task CustomDisplayAlert(string textLabel, string? buttonText = null);

        /// <summary>
        /// Each snackbar has a void form and a Task form. The delay defaults to 5000 milliseconds
        /// and showFromTop defaults to false.
        /// </summary>
        void ShowSnackbar(string message, bool showFromTop = false, int millisecondsSnackbarDelay = 5000,
            ImageSource image = null);

        Task ShowSnackbarAsync(string message, bool showFromTop = false, int millisecondsSnackbarDelay = 5000,
            ImageSource image = null);

        void ShowSnackbarWithAction(string message, string actionText, ICommand actionCommand, bool showFromTop = false,
            int millisecondsSnackbarDelay = 5000, ImageSource image = null);

        Task ShowSnackbarWithActionAsync(string message, string actionText, ICommand actionCommand,
            bool showFromTop = false, int millisecondsSnackbarDelay = 5000, ImageSource image = null);

        void ShowPlatformLongAlert(string message);
        void ShowPlatformShortAlert(string message);
    }
}
