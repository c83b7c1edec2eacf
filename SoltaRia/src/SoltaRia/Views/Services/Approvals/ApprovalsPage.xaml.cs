/*
 * Code-behind for a XAML page built on BasePage, with its XAML compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Approvals;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Approvals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalsPage : BasePage
    {
        public ApprovalsPage()
        {
            // Named XAML elements stay unset until this call builds them.
            InitializeComponent();
        }
    }
}
