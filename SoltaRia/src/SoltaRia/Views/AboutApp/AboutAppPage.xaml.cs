/*
 * A Xamarin.Forms page built on BasePage, whose layout comes from XAML compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.AboutApp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.AboutApp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutAppPage : BasePage
    {
        public AboutAppPage()
        {
            // Creates the elements declared in XAML, so code that uses them must come after this
            // call.
            InitializeComponent();
        }
    }
}
