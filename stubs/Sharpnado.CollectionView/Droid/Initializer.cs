// Stand-in for the Android part of the Sharpnado.CollectionView package (not served here): its start-up call.
namespace Sharpnado.CollectionView.Droid
{
    public static class Initializer
    {
        /// <summary>The Android start-up call: it sets the same logger switches as the shared one.</summary>
        public static void Initialize(bool enableInternalLogger, bool enableInternalDebugLogger)
        {
            Sharpnado.CollectionView.Initializer.Initialize(enableInternalLogger, enableInternalDebugLogger);
        }
    }
}
