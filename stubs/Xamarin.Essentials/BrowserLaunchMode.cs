// Stand-in for Xamarin.Essentials BrowserLaunchMode (package not used off the phone).
namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }
}
