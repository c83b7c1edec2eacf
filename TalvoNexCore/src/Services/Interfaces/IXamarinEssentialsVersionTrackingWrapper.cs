namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials version tracking to report whether this is the first launch ever.
    /// </summary>
    public interface IXamarinEssentialsVersionTrackingWrapper
    {
        bool IsFirstLaunchEver();
    }
}
