/*
 * Short messages are shown as toasts, and alerts as a native dialog whose answer arrives through a
 * task. The dialog is built on the UI thread of the activity shown at call time. The task
 * completes when a button is pressed or the dialog is cancelled, whichever happens first.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using Plugin.CurrentActivity;
using TalvoNex.Core.DependencyServices.Interfaces;
using Application = Android.App.Application;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Toasts for the short messages; a native dialog with up to three buttons for the alerts. The
    /// dialog's answer is the text of the button pressed, or the cancel text when it is dismissed.
    /// </summary>
    public class PlatformAlertMessageService : IPlatformAlertMessageService
    {
        public void LongAlert(string message)
        {
            Toast.MakeText(Application.Context, message, ToastLength.Long).Show();
        }

        public void ShortAlert(string message)
        {
            Toast.MakeText(Application.Context, message, ToastLength.Short).Show();
        }

        public Task<string> DisplayAlert(string title, string message, string accept, string neutral, string cancel)
        {
            var result = new TaskCompletionSource<string>();
            var activity = CrossCurrentActivity.Current.Activity;
            // With no activity to show the dialog on, the answer is the cancel text at once.
            if (activity == null)
            {
                result.TrySetResult(cancel);
                return result.Task;
            }

            activity.RunOnUiThread(() =>
            {
                var builder = new AlertDialog.Builder(activity)
                    .SetTitle(title)
                    .SetMessage(message)
                    .SetCancelable(true);
                // A null text leaves its button out: accept "OK", neutral null and cancel "Cancel"
                // give two buttons.
                if (accept != null)
                    builder.SetPositiveButton(accept, (sender, args) => result.TrySetResult(accept));
                if (neutral != null)
                    builder.SetNeutralButton(neutral, (sender, args) => result.TrySetResult(neutral));
                if (cancel != null)
                    builder.SetNegativeButton(cancel, (sender, args) => result.TrySetResult(cancel));
                var dialog = builder.Create();
                // Back or a tap outside cancels the dialog. TrySetResult keeps only the first
                // answer, and a null cancel text then yields null.
                dialog.CancelEvent += (sender, args) => result.TrySetResult(cancel);
                dialog.Show();
            });
            return result.Task;
        }
    }
}
