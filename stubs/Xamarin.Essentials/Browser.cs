// Stand-in for Xamarin.Essentials Browser (package not used off the phone): there is no browser here, so the address is logged and shown.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchOptions options)
        {
            DeviceLog.Request("browser", uri, $"Browser.OpenAsync {uri} mode={options?.LaunchMode}");
            return Task.CompletedTask;
        }
    }
}
