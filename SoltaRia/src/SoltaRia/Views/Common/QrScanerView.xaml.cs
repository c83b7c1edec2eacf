/*
 * Restricts the Google Vision barcode scanner to QR codes, then builds this view's XAML layout.
 */
using GoogleVisionBarCodeScanner;

using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QrScanerView : ContentView
	{
		public QrScanerView()
		{
			// Called before InitializeComponent, so the format is set before any XAML-defined
			// elements are created.
			Methods.SetSupportBarcodeFormat(BarcodeFormats.QrCode);
			InitializeComponent();
		}
	}
}
