using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.HR
{
    public partial class SickLeavePage : BasePage
    {
        public SickLeavePage()
        {
            // Builds the XAML tree; its bindings expect a SickLeaveViewModel.
            InitializeComponent();
        }
    }
}
