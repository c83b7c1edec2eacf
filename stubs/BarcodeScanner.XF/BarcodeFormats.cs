// Stand-in for the BarcodeScanner.XF package (not served here).
using System;

namespace GoogleVisionBarCodeScanner
{
    [Flags]
    public enum BarcodeFormats
    {
        None = 0,
        QRCode = 1,
        QrCode = QRCode,
        All = QRCode
    }
}
