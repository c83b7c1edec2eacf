// Stand-in for the Android part of the BarcodeScanner.XF package (not served here): its start-up call.
namespace GoogleVisionBarCodeScanner.Droid
{
    public static class RendererInitializer
    {
        /// <summary>Registers the camera renderer on the phone; the camera view here needs no platform part.</summary>
        public static void Init()
        {
        }
    }
}
