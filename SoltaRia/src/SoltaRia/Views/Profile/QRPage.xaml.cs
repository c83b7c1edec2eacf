/*
 * Code-behind for a page whose build-compiled XAML is loaded by InitializeComponent; it adds no
 * other logic.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Profile;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QRPage : BasePage
    {
        public QRPage() => InitializeComponent();
    }
}
