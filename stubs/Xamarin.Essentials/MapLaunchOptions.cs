// Stand-in for Xamarin.Essentials MapLaunchOptions (package not used off the phone).
namespace Xamarin.Essentials
{
    public class MapLaunchOptions
    {
        public string Name { get; set; }
    }
}
