/*
 * Opens an approval's detail page, choosing the vacation-schedule approval page when the title
 * starts with a fixed phrase, compared without regard to case, and the general approval page
 * otherwise. Navigation closes the current page, and the result is always Success.
 */
using SoltaRia.Services.Interfaces;
using System;
using System.Threading.Tasks;
using DataModel.Approval;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models.CommonStrategies.Approvals
{
    public class OpenApprovalItemStrategy : BaseCommonStrategy, IOpenApprovalItemStrategy
    {
        private readonly INavigationService _navigationService;

        public OpenApprovalItemStrategy(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public async Task<CommonStrategyExecutionResult> ExecuteAsync(ApprovalModel approval)
        {
            // A null title falls through "?? false" to ApprovalDetails.
            var pageType = approval.Title?.StartsWith("утверждение плана отпусков", StringComparison.OrdinalIgnoreCase) ?? false
                ? PageType.VacationScheduleApproveDetails
                : PageType.ApprovalDetails;
            
            await _navigationService.NavigateAsync(pageType, approval, closeCurrentPage: true);

            return Success();
        }
    }
}
