// Stand-in for the Android part of the XamEffects package (not served here): its start-up call.
namespace XamEffects.Droid
{
    public static class Effects
    {
        /// <summary>Registers the Android effects on the phone; the effects here need no platform part.</summary>
        public static void Init()
        {
        }
    }
}
