using System.Globalization;

namespace TalvoNex.Extensions
{
    /// <summary>
    /// Settings shared by the formatting helpers: the app shows dates and names in Russian.
    /// </summary>
    public static class DefaultSettings
    {
        public static CultureInfo CurrentCultureInfo { get; } = CultureInfo.GetCultureInfo("ru-RU");
    }
}
