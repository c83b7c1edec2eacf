/*
 * Code-behind for a BasePage whose XAML is compiled at build time, adding no logic beyond loading
 * it.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Authorization
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthPage : BasePage
    {
        public AuthPage()
        {
            // Named XAML controls stay null until this runs.
            InitializeComponent();
        }
    }
}
