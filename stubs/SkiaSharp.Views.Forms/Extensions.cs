// Stand-in for the SkiaSharp.Views.Forms package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public static class Extensions
    {
        /// <summary>
        /// The same colour as a SkiaSharp colour, each channel from 0..1 to 0..255.
        /// </summary>
        public static SKColor ToSKColor(this Color color)
        {
            return new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
        }
    }
}
