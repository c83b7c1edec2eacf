namespace SoltaRia
{
    /// <summary>
    /// LineHeight values are multipliers of the font size, so Body at size 17 gives about 20.4
    /// points per line.
    /// </summary>
    public static class AppTextLineHeight
    {
        /// <summary>
        /// LineHeight for SF Pro Display Regular 15
        /// </summary>
        public static double BodySecondary { get; } = 1.2;

        /// <summary>
        /// LineHeight for SF Pro Display Regular 17
        /// </summary>
        public static double Body { get; } = 1.2;

        public static double Title { get; } = 1.1;

        public static double LargeTitle { get; } = 1.1;
    }
}
