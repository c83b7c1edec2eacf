// Stand-in for the BarcodeScanner.XF package (not served here): one code the camera read.
namespace GoogleVisionBarCodeScanner
{
    public class BarcodeResult
    {
        public BarcodeResult(BarcodeFormats barcodeFormat, string rawValue)
        {
            BarcodeFormat = barcodeFormat;
            RawValue = rawValue;
        }

        public BarcodeFormats BarcodeFormat { get; }

        public string RawValue { get; }
    }
}
