/*
 * Code-behind for a Xamarin.Forms page deriving from BasePage, with XAML compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompliancePage : BasePage
    {
        public CompliancePage()
        {
            // Builds the XAML-declared controls, which exist only after this call returns.
            InitializeComponent();
        }
    }
}
