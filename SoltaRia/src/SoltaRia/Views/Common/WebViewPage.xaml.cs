/*
 * BasePage subclass whose XAML is compiled at build time; the constructor only loads that markup
 * through InitializeComponent.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewPage : BasePage
    {
        public WebViewPage()
        {
            InitializeComponent();
        }
    }
}
