using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.NewRequest
{
    /// <summary>
    /// A request field filled by scanning a QR code: a tap opens the scanner (the item's
    /// TapCommand), the scanned value shows below the title.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QRFieldView : ContentView
    {
        public QRFieldView()
        {
            InitializeComponent();
        }
    }
}
