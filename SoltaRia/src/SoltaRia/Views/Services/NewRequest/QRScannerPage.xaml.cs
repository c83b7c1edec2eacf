using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.NewRequest
{
    /// <summary>
    /// The camera for a request's QR field; the scanned codes go to the command that
    /// QRScannerPageViewModel received from the request form.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QRScannerPage : BasePage
    {
        public QRScannerPage()
        {
            InitializeComponent();
        }
    }
}
