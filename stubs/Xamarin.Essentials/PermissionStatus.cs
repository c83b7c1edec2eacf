// Stand-in for Xamarin.Essentials PermissionStatus (package not used off the phone).
namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }
}
