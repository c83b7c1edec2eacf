// Stand-in for Xamarin.Essentials Clipboard (package not used off the phone): the headless host has no clipboard, so the text is logged.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Clipboard
    {
        public static Task SetTextAsync(string text)
        {
            DeviceLog.Write($"Clipboard.SetTextAsync {text}");
            return Task.CompletedTask;
        }
    }
}
