/*
 * Code-behind whose constructor only builds the view's markup-defined content.
 */
namespace SoltaRia.Views.Services.Approvals.Details.DetailInfo
{
    public partial class BpmVacationsPlansApprovalCalendarAdditionalView
    {
        public BpmVacationsPlansApprovalCalendarAdditionalView() => InitializeComponent();
    }
}
