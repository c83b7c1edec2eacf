// Stand-in for Xamarin.Essentials DeviceType (package not used off the phone).
namespace Xamarin.Essentials
{
    public enum DeviceType
    {
        Unknown,
        Physical,
        Virtual
    }
}
