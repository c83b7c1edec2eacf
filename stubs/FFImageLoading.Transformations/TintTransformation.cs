// Stand-in for the Xamarin.FFImageLoading.Transformations package (not served here): only the members this app uses.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    /// <summary>
    /// Tints an image with HexColor ("#AARRGGBB" or "#RRGGBB"); with EnableSolidColor every
    /// visible pixel takes that colour.
    /// </summary>
    public class TintTransformation : ITransformation
    {
        public string HexColor { get; set; }

        public bool EnableSolidColor { get; set; }

        public string Key => $"TintTransformation,hexColor={HexColor},enableSolidColor={EnableSolidColor}";
    }
}
