// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
namespace Xamarin.CommunityToolkit.Helpers
{
    /// <summary>
    /// The toolkit's start-up call. The stand-in's effects and views need no registration, so
    /// there is nothing to set up.
    /// </summary>
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}
