/*
 * A popup page built from XAML compiled at build time, which always reports itself as an alert
 * dialog.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImagedDialogPage : BasePopupPage
    {
        public ImagedDialogPage()
        {
            // Builds the page from its XAML markup.
            InitializeComponent();
        }
        
        public override bool IsAlertDialog => true;
    }
}
