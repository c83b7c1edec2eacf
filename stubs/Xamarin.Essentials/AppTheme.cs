// Stand-in for Xamarin.Essentials AppTheme (package not used off the phone).
namespace Xamarin.Essentials
{
    public enum AppTheme
    {
        Unspecified,
        Light,
        Dark
    }
}
