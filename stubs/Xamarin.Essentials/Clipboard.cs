// Stand-in for Xamarin.Essentials Clipboard (package not used off the phone): the headless host has no clipboard, so the text is logged and shown.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Clipboard
    {
        public static Task SetTextAsync(string text)
        {
            DeviceLog.Request("clipboard", text, $"Clipboard.SetTextAsync {text}");
            return Task.CompletedTask;
        }
    }
}
