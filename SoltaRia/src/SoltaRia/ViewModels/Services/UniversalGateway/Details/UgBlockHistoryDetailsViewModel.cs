/*
 * Read-only page that shows the block history items handed to it through its link.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.Responses.UniversalGateway;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;


namespace SoltaRia.ViewModels.Services.UniversalGateway.Details
{
    public class UgBlockHistoryDetailsViewModel : PageVM
    {
        public IEnumerable<BlockHistoryItemResponse> BlockHistoryItemsCollection { get; private set; }

        public UgBlockHistoryDetailsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // With any other parameter the collection stays null.
            if (parameter is UgBlockHistoryDetailsVmLink vmLink)
            {
                // ToList copies the items at Prepare time, so the page does not enumerate the
                // link's sequence again.
                BlockHistoryItemsCollection = vmLink.BlockHistoryItems.ToList();
            }
        }
    }
}
