// Stand-in for the BarcodeScanner.XF package (not served here).
using System;
using System.Collections.Generic;

namespace GoogleVisionBarCodeScanner
{
    public class OnDetectedEventArg : EventArgs
    {
        public List<BarcodeResult> BarcodeResults { get; set; } = new List<BarcodeResult>();
    }
}
