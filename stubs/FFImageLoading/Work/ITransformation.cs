// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
namespace FFImageLoading.Work
{
    /// <summary>
    /// A change applied to a loaded image (tint, crop, …); Key tells transformations apart in
    /// the cache.
    /// </summary>
    public interface ITransformation
    {
        string Key { get; }
    }
}
