/*
 * Extension methods that reorder arguments for the dialog service's two-button alerts. Callers
 * give the button texts before the message, and each method passes them on after it, renaming the
 * ok callback to acceptAction.
 */
using System;
using System.Threading.Tasks;

using TalvoNex.Core.Services.Interfaces;

using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Print
{
    /// <summary>
    /// The print pages name the alert arguments after their roles (image, ok and cancel buttons
    /// and actions); these forward to the dialog service's two-button alerts.
    /// </summary>
    public static class PrintDialogServiceExtension
    {
        public static Task<bool> DisplayModernAlertAsync(this IDialogService dialogService, ImageSource imageForAlert,
            string title, string okButtonText, string cancelButtonText, string message = null,
            Func<Task> okAction = null, Func<Task> cancelAction = null)
        {
            // The message moves ahead of the two button texts, okAction is passed as acceptAction,
            // and cancelAction keeps its name.
            return dialogService.DisplayModernAlertAsync(imageForAlert, title, message, okButtonText, cancelButtonText,
                acceptAction: okAction, cancelAction: cancelAction);
        }

        public static Task<bool> DisplayModernAlertWithReactiveMessageAsync(this IDialogService dialogService,
            ImageSource imageForAlert, string title, string message, string okButtonText, string cancelButtonText,
            Func<Task> okAction = null, Func<Task> cancelAction = null,
            Action<Action<string>> onMessageUpdateActionAvailable = null)
        {
            // onMessageUpdateActionAvailable is passed as updateMessage: a callback that receives
            // an Action<string> from the service.
            return dialogService.DisplayModernAlertWithReactiveMessageAsync(imageForAlert, title, message, okButtonText,
                cancelButtonText, acceptAction: okAction, cancelAction: cancelAction,
                updateMessage: onMessageUpdateActionAvailable);
        }
    }
}
