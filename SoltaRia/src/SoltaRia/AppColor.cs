/*
 * Holds the app's palette as static colors, all parsed from hex strings by the static constructor,
 * which the runtime runs once before any member of the class is first read. Six-digit strings give
 * opaque colors. Eight-digit strings lead with an alpha byte, so most names ending in a number
 * give roughly that percentage of opacity. Each value is a separate assignment, so the order of
 * these lines does not matter.
 */
using Xamarin.Forms;

namespace SoltaRia
{
    public static partial class AppColor
    {
        static AppColor()
        {
            Navy = Color.FromHex("#001424");
            // BlueGray and GreyChateau hold the same value but are separate fields, so changing
            // one leaves the other as it is.
            BlueGray = Color.FromHex("#9198A0");
            Blue = Color.FromHex("#014fce");
            CloudyBlue = Color.FromHex("#BBC1C7");
            // Alpha 0x33 is 51 of 255, about 20% opacity over CloudyBlue's RGB.
            CloudyBlue20 = Color.FromHex("#33BBC1C7");
            // BattleshipGrey, TextDetailsGray and SlateGray share one value, and each must be
            // edited on its own.
            BattleshipGrey = Color.FromHex("#6E7782");
            PaleGray = Color.FromHex("#F2F3F7");
            PaleGray50 = Color.FromHex("#80F2F3F7");
            AliceBlue = Color.FromHex("#F5F6F7");
            RoseWhite = Color.FromHex("#FBF1EE");
            PaleBlue = Color.FromHex("#E2E5EB");
            TextDetailsGray = Color.FromHex("#6E7782");
            Yellow = Color.FromHex("#F2C94C");
            // LightYellow and Pale share #FFF5D6 as separate fields.
            LightYellow = Color.FromHex("#FFF5D6");
            DeepSkyBlue = Color.FromHex("#007CFF");
            LightGreen = Color.FromHex("#E8FAEB");
            Teal = Color.FromHex("#03A17B");
            TextButtonGreen = Color.FromHex("#04AA42");
            // Alpha 0x0F is 15 of 255, about 6% opacity, over the same RGB that Coral6 gives fully
            // opaque.
            LightRed = Color.FromHex("#0FFC423D");
            CherryRed = Color.FromHex("#FF0032");
            LightishRed = Color.FromHex("#F33B4F");
            DarkGray = Color.FromHex("#323232");
            // 0xA3 is 163 of 255, which rounds to 64%; Black40's 0x66 is exactly 40%.
            Black64 = Color.FromHex("#A3000000");
            Black40 = Color.FromHex("#66000000");
            // 0x1A is 26 of 255, about 10%, and DashedViewColor holds the same value.
            DarkBlueGrey10 = Color.FromHex("#1A25265E");
            // Dark20 and Dark08 put GrayishBlue's RGB at alpha 0x33 (20%) and 0x14 (about 8%).
            Dark20 = Color.FromHex("#33202D3D");
            Dark08 = Color.FromHex("#14202D3D");
            // 0xC0 gives white at about 75% opacity, and RippleEffectBlack's 0x52 gives black at
            // about 32%.
            RippleEffectWhite = Color.FromHex("#C0FFFFFF");
            RippleEffectBlack = Color.FromHex("#52000000");
            White = Color.FromHex("#FFFFFF");
            Straw = Color.FromHex("#FDF177");
            Aquamarine = Color.FromHex("#00D9BC");
            IceBlue = Color.FromHex("#E1F3FE");
            LightGreenBlue = Color.FromHex("#74DF8B");
            SeaGreen = Color.FromHex("#219653");
            Pale = Color.FromHex("#FFF5D6");
            VeryLightPink = Color.FromHex("#F2F2F2");
            PaleTwo = Color.FromHex("#FFF4D2");
            Coral6 = Color.FromHex("#FC423D");
            Wheat20 = Color.FromHex("#33EDCC89");
            DisabledButtonTextColor = Color.FromHex("#F99BA0");
            IncidentBackgroundColor = Color.FromHex("#fff5f5");
            ReddishOrange = Color.FromHex("#F95721");
            LightPink = Color.FromHex("#FEF5F5");
            Tutu = Color.FromHex("#FBE9E7");
            GreyChateau = Color.FromHex("#9198A0");
            Black60 = Color.FromHex("#99000000");
            Dark = Color.FromHex("#131313");
            LightDark = Color.FromHex("#2C3135");
            DarkPaleGray = Color.FromHex("#7F8C99");
            Charcoal = Color.FromHex("#424242");
            SearchBarDarkBackground = Color.FromHex("#393D42");
            SearchBarDarkImagesColor = Color.FromHex("#969FA8");
            ShuttleGreyColor = Color.FromHex("#626C77");
            SnowColor = Color.FromHex("#FAFAFA");
            DarkBlue = Color.FromHex("#27292C");
            DarkAccentBlue = Color.FromHex("#45B6FC");
            Nobel = Color.FromHex("#979797");
            Malachite = Color.FromHex("#26CD58");
            MoonRaker = Color.FromHex("#BCC3D0");
            // 0x7F is 127 of 255, just under half.
            MoonRaker50 = Color.FromHex("#7FBCC3D0");
            Persimmon = Color.FromHex("#EB4A13");
            Saffron = Color.FromHex("#FAC031");
            DashedViewColor = Color.FromHex("#1A25265E");
            VeryLightGray = Color.FromHex("#E0E0E0");
            GrayishBlue = Color.FromHex("#202D3D");
            Lavender = Color.FromHex("#E9E9EF");
            BlackPearl = Color.FromHex("#1D2023");
            Black = Color.FromHex("#000000");
            Shimmer = Color.FromHex("#80DDE1E9");
            LightSkyBlue = Color.FromHex("#0070E5");
            // Named only by the transfer summary XAML: plain white, and the secondary-text grey of
            // BattleshipGrey.
            PureWhite = Color.FromHex("#FFFFFF");
            SlateGray = Color.FromHex("#6E7782");
        }
    }
}
