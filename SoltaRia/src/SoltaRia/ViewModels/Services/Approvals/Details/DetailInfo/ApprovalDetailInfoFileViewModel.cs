/*
 * Holds one file attached to an approval for display. The file is fixed at construction, while the
 * tap command starts null and is assigned by the owner afterwards.
 */
using TalvoNex.Core.Logic.Definitions.Enums;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using PropertyChanged;
using System.Windows.Input;
using DataModel.Approval;
using DataModel.Enums;

namespace SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo
{
    public class ApprovalDetailInfoFileViewModel : BaseViewModel
    {
        public ICommand ApprovalFileTapCommand { get; set; }

        public DataModel.UHS.OEBS.File ApprovalFile { get; }

        public ApprovalDetailInfoFileViewModel(DataModel.UHS.OEBS.File approvalFile)
        {

            ApprovalFile = approvalFile;
        }
    }
}
