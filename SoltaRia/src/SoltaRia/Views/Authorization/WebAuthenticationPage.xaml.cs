using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Authorization
{
    /// <summary>
    /// The sign-in web page: shows the identity provider's form until it redirects to the app's callback.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebAuthenticationPage : BasePage
    {
        public WebAuthenticationPage()
        {
            // Source, LoadingState and the navigating command bind to WebAuthenticationViewModel.
            InitializeComponent();
        }
    }
}
