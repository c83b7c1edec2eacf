/*
 * Code-behind for a Xamarin.Forms page derived from BasePage, whose XAML is compiled at build
 * time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Approvals.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalsDetailPage : BasePage
    {
        public ApprovalsDetailPage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
