// Stand-in for Xamarin.Essentials NetworkAccess (package not used off the phone).
namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }
}
