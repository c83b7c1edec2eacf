using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Approvals.Details
{
    /// <summary>
    /// One row of an approval's details list; DetailNum is the detail's key, which the details
    /// page receives as its DetailsType.
    /// </summary>
    public class ApprovalDetailItemViewModel : BaseViewModel
    {
        public ApprovalDetailItemViewModel(int detailNum, string detailName)
        {
            DetailNum = detailNum;
            DetailName = detailName;
        }

        public int DetailNum { get; }

        public string DetailName { get; }

        public ICommand ApprovalDetailTapCommand { get; set; }
    }
}
