using Xamarin.Essentials;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials DeviceDisplay to read the current display info.
    /// </summary>
    public interface IXamarinEssentialsDeviceDisplayWrapper
    {
        DisplayInfo GetDisplayInfo();
    }
}
