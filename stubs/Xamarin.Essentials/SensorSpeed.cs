// Stand-in for Xamarin.Essentials SensorSpeed (package not used off the phone).
namespace Xamarin.Essentials
{
    public enum SensorSpeed
    {
        Default,
        UI,
        Game,
        Fastest
    }
}
