// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
namespace FFImageLoading.Work
{
    public enum LoadingResult
    {
        MemoryCache,
        DiskCache,
        Internet,
        Disk,
        CompiledResource,
        ApplicationBundle,
        Stream,
        EmbeddedResource,
    }
}
