// Stand-in for Xamarin.Essentials BrowserLaunchOptions (package not used off the phone).
namespace Xamarin.Essentials
{
    public class BrowserLaunchOptions
    {
        public BrowserLaunchMode LaunchMode { get; set; }
    }
}
