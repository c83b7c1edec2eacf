namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// All Xamarin.Essentials wrappers behind one interface, as XamarinEssentialsWrapper implements them.
    /// </summary>
    public interface IXamarinEssentialsWrapper : IXamarinEssentialsGeocodingWrapper,
        IXamarinEssentialsMainThreadWrapper,
        IXamarinEssentialsMapWrapper,
        IXamarinEssentialsPhoneDialerWrapper,
        IXamarinEssentialsEmailWrapper,
        IXamarinEssentialsBrowserWrapper,
        IXamarinEssentialsDeviceDisplayWrapper,
        IXamarinEssentialsSmsWrapper,
        IXamarinEssentialsClipboardWrapper,
        IXamarinEssentialsVersionTrackingWrapper
    {
    }
}
