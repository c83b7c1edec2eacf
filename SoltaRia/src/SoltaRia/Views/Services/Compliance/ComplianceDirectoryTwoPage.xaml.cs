/*
 * Code-behind for a Xamarin.Forms page built on BasePage, with its XAML compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplianceDirectoryTwoPage : BasePage
    {
        public ComplianceDirectoryTwoPage()
        {
            // Loads the paired XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
