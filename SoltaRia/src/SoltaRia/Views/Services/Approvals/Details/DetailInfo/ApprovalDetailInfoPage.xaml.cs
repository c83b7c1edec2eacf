using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Approvals.Details.DetailInfo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalDetailInfoPage : BasePage
    {
        public ApprovalDetailInfoPage()
        {
            // Builds the XAML tree; its compiled bindings expect an ApprovalDetailInfoViewModel.
            InitializeComponent();
        }
    }
}
