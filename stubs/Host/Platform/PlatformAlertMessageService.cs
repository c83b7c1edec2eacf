// Host stand-in for the phone's alert service (toasts and a three-button native dialog).
using System;
using System.Linq;
using System.Threading.Tasks;
using TalvoNex.Core.DependencyServices.Interfaces;
using Xamarin.Forms;

namespace Host.Platform
{
    /// <summary>Toasts are printed as a line; the native dialog is one of the host's dialogs, answered with `answer`.</summary>
    public class PlatformAlertMessageService : IPlatformAlertMessageService
    {
        public void LongAlert(string message) => Console.WriteLine($"[toast] {message}");

        public void ShortAlert(string message) => Console.WriteLine($"[toast] {message}");

        /// <summary>Completes with the label of the button picked; back (cancel) gives the cancel label.</summary>
        public Task<string> DisplayAlert(string title, string message, string accept, string neutral, string cancel)
        {
            var result = new TaskCompletionSource<string>();
            Device.BeginInvokeOnMainThread(() => Program.Platform.Dialogs.Add(new OpenDialog
            {
                Kind = "alert",
                Title = title,
                Message = message,
                Buttons = new[] { accept, neutral, cancel }.Where(b => b != null).ToList(),
                Cancel = cancel,
                Answer = text => result.TrySetResult(text),
            }));
            return result.Task;
        }
    }
}
