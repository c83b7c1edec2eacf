// Stand-in for the Sharpnado.CollectionView package (not served here): only the members this app uses.
namespace Sharpnado.CollectionView
{
    /// <summary>
    /// Called once at start; the logger switches are held.
    /// </summary>
    public static class Initializer
    {
        public static bool IsLoggerEnabled { get; private set; }

        public static bool IsDebugLoggerEnabled { get; private set; }

        public static void Initialize(bool enableInternalLogger, bool enableInternalDebugLogger)
        {
            IsLoggerEnabled = enableInternalLogger;
            IsDebugLoggerEnabled = enableInternalDebugLogger;
        }
    }
}
