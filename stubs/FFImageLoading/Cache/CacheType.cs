// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
namespace FFImageLoading.Cache
{
    /// <summary>
    /// Which caches an image may be kept in.
    /// </summary>
    public enum CacheType
    {
        Memory,
        Disk,
        All,
        None
    }
}
