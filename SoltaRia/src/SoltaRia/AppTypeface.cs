/*
 * Exposes three OpenType font file names, in bold, medium and regular weights, as read-only static
 * strings.
 */
namespace SoltaRia
{
    public static class AppTypeface
    {
        public static string OBMENOSansBold { get; } = "OBMENOCompact-Bold.otf";
        
        public static string OBMENOSansMedium { get; } = "OBMENOCompact-Medium.otf";

        public static string OBMENOSansRegular { get; } = "OBMENOCompact-Regular.otf";
    }
}
