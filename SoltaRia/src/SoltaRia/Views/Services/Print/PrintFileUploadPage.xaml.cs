/*
 * Xamarin.Forms page built on BasePage, with its XAML compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Print
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintFileUploadPage : BasePage
    {
        public PrintFileUploadPage()
        {
            // Builds the XAML-defined layout; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
