/*
 * Declares the palette as static get-only Color properties on the partial AppColor class, read as
 * AppColor.Name. A get-only auto-property can be assigned only in a constructor of its own type,
 * so for these static ones only the static constructor can set them, and after type initialization
 * they stay fixed for the life of the process.
 */
using Xamarin.Forms;

namespace SoltaRia
{
    /// <summary>
    /// The palette. Every colour is set once, in the static constructor in AppColor.cs.
    /// </summary>
    public static partial class AppColor
    {
        /// <summary>
        /// The first read of any property here runs AppColor's static constructor, so every colour
        /// is assigned before any value is returned.
        /// </summary>
        public static Color Navy { get; }

        public static Color BlueGray { get; }

        public static Color Blue { get; }

        public static Color CloudyBlue { get; }

        public static Color CloudyBlue20 { get; }

        public static Color BattleshipGrey { get; }

        public static Color PaleGray { get; }

        public static Color PaleGray50 { get; }

        public static Color AliceBlue { get; }

        public static Color RoseWhite { get; }

        public static Color PaleBlue { get; }

        public static Color TextDetailsGray { get; }

        public static Color Yellow { get; }

        public static Color LightYellow { get; }

        public static Color DeepSkyBlue { get; }

        public static Color LightGreen { get; }

        public static Color Teal { get; }

        public static Color TextButtonGreen { get; }

        public static Color LightRed { get; }

        public static Color CherryRed { get; }

        public static Color LightishRed { get; }

        public static Color DarkGray { get; }

        public static Color Black64 { get; }

        public static Color Black40 { get; }

        public static Color DarkBlueGrey10 { get; }

        public static Color Dark20 { get; }

        public static Color Dark08 { get; }

        public static Color RippleEffectWhite { get; }

        public static Color RippleEffectBlack { get; }

        /// <summary>
        /// Color is a struct, so each read returns a copy; methods such as MultiplyAlpha return a
        /// new Color and never change the palette.
        /// </summary>
        public static Color White { get; }

        public static Color Straw { get; }

        public static Color Aquamarine { get; }

        public static Color IceBlue { get; }

        public static Color LightGreenBlue { get; }

        public static Color SeaGreen { get; }

        public static Color Pale { get; }

        public static Color VeryLightPink { get; }

        public static Color PaleTwo { get; }

        public static Color Coral6 { get; }

        public static Color Wheat20 { get; }

        public static Color DisabledButtonTextColor { get; }

        public static Color IncidentBackgroundColor { get; }

        public static Color ReddishOrange { get; }

        public static Color LightPink { get; }

        public static Color Tutu { get; }

        public static Color GreyChateau { get; }

        public static Color Black60 { get; }

        public static Color Dark { get; }

        public static Color LightDark { get; }

        public static Color DarkPaleGray { get; }

        public static Color Charcoal { get; }

        public static Color SearchBarDarkBackground { get; }

        public static Color SearchBarDarkImagesColor { get; }

        public static Color ShuttleGreyColor { get; }

        public static Color SnowColor { get; }

        public static Color DarkBlue { get; }

        public static Color DarkAccentBlue { get; }

        public static Color Nobel { get; }

        public static Color Malachite { get; }

        public static Color MoonRaker { get; }

        public static Color MoonRaker50 { get; }

        public static Color Persimmon { get; }

        public static Color Saffron { get; }

        public static Color DashedViewColor { get; }

        public static Color VeryLightGray { get; }

        public static Color GrayishBlue { get; }

        public static Color Lavender { get; }

        public static Color BlackPearl { get; }

        public static Color Black { get; }

        public static Color Shimmer { get; }

        public static Color LightSkyBlue { get; }

        public static Color PureWhite { get; }

        /// <summary>
        /// A colour added here also needs an assignment in the static constructor, or it keeps
        /// default(Color).
        /// </summary>
        public static Color SlateGray { get; }
    }
}
