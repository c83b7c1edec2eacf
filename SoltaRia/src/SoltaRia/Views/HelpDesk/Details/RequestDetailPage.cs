/*
 * Code-behind for a BasePage-derived page whose XAML markup is compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.HelpDesk.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailPage : BasePage
    {          
        public RequestDetailPage()
        {
            // Builds the visual tree declared in the paired XAML; named elements are unset before
            // this.
            InitializeComponent();
        }
    }
}
