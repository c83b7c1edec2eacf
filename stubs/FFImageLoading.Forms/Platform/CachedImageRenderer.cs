// Stand-in for the Android part of the FFImageLoading.Forms package (not served here): its start-up call.
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        /// <summary>Registers the Android renderer on the phone; CachedImage here needs no platform part.</summary>
        public static void Init(bool? enableFastRenderer)
        {
        }
    }
}
