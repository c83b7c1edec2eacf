using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Approvals.Details
{
    /// <summary>
    /// One action of an approval (approve, reject, return...) in the actions sheet; the tap passes
    /// this item to ApprovalActionTapCommand.
    /// </summary>
    public class ApprovalActionItemViewModel : BaseViewModel
    {
        public ApprovalActionItemViewModel(DataModel.Approval.Action action)
        {
            Action = action;
        }

        public DataModel.Approval.Action Action { get; }

        public ICommand ApprovalActionTapCommand { get; set; }
    }
}
