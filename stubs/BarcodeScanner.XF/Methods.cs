// Stand-in for the BarcodeScanner.XF package (not served here): scanner-wide settings.
namespace GoogleVisionBarCodeScanner
{
    public static class Methods
    {
        internal static BarcodeFormats SupportedFormats { get; private set; } = BarcodeFormats.All;

        /// <summary>
        /// Codes of other formats are not reported.
        /// </summary>
        public static void SetSupportBarcodeFormat(BarcodeFormats barcodeFormats) => SupportedFormats = barcodeFormats;
    }
}
