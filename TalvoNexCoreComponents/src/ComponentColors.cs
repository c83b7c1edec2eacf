/*
 * Shared palette for the components, exposed as static colors; each property parses its hex text
 * again on every read rather than caching a value.
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Components
{
    internal static class ComponentColors
    {
        internal static Color Navy => Color.FromHex("#001424");
        internal static Color BlueGray => Color.FromHex("#9198A0");
        internal static Color LightGray => Color.FromHex("#BBC1C7");
        internal static Color PaleGray => Color.FromHex("#F2F3F7");

        /// <summary>
        /// Eight-digit hex puts alpha first, so 52 (82 of 255) gives about 32% opacity.
        /// </summary>
        internal static Color RippleEffectWhite => Color.FromHex("#52FFFFFF");
        internal static Color RippleEffectBlack => Color.FromHex("#52000000");
    }
}
