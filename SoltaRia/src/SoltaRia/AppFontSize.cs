/*
 * Fixed font sizes, from 12 for Small up to 32 for ExtraLargeTitle; each property returns a
 * constant.
 */
using Xamarin.Forms;

namespace SoltaRia
{
    public static class AppFontSize
    {
        public static double ExtraLargeTitle => 32;
        public static double LargeTitle => 25;
        public static double Title => 20;
        public static double Button => 18;
        public static double Body => 17;
        public static double BodySecondary => 14;
        public static double Small => 12;
    }
}
