/*
 * A BasePage subclass whose only work in this code is building its declared content when the page
 * is constructed, so the page can be shown for printing.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Print;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Print
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintQrScannerPage : BasePage
    {
        public PrintQrScannerPage()
        {
            InitializeComponent();
        }
    }
}
