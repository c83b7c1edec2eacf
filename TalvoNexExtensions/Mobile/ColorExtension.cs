using Xamarin.Forms;

namespace TalvoNex.Extensions.Mobile
{
    public static class ColorExtension
    {
        #region -- Public methods --

        /// <summary>
        /// "#RRGGBB" for an opaque colour (as SVG fill and tint values expect), "#AARRGGBB"
        /// otherwise.
        /// </summary>
        public static string GetHex(this Color color)
        {
            var red = (int)(color.R * 255);
            var green = (int)(color.G * 255);
            var blue = (int)(color.B * 255);
            var alpha = (int)(color.A * 255);
            return alpha == 255
                ? $"#{red:X2}{green:X2}{blue:X2}"
                : $"#{alpha:X2}{red:X2}{green:X2}{blue:X2}";
        }

        #endregion
    }
}
