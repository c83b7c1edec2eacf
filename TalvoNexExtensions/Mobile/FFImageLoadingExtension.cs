using System.Collections.Generic;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace TalvoNex.Extensions.Mobile
{
    /// <summary>
    /// Tints the app's SVG icons, which are drawn with a white fill (fill="#FFFFFF"): the fill is
    /// swapped for the colour before the SVG is drawn.
    /// </summary>
    public static class FFImageLoadingExtension
    {
        #region -- Public methods --

        public static SvgImageSource SetTintColor(this SvgImageSource source, Color color)
        {
            source.ReplaceStringMap = GetTintMap(color);
            return source;
        }

        public static SvgCachedImage SetTintColor(this SvgCachedImage image, Color color)
        {
            image.ReplaceStringMap = GetTintMap(color);
            return image;
        }

        #endregion

        #region -- Private helpers --

        private static Dictionary<string, string> GetTintMap(Color color)
        {
            return new Dictionary<string, string> { { "fill=\"#FFFFFF\"", $"fill=\"{color.GetHex()}\"" } };
        }

        #endregion
    }
}
