/*
 * Handles a tapped approval push: it reads the approval id from the payload, fetches the user's
 * approvals through a policy from the shared registry, and opens the detail page for the match.
 * When the payload has no id, or no fetched approval carries it, control goes to OnPushFailAction,
 * which opens the approvals list unless that list is already showing. Both failure cases share the
 * idFound flag, so they end in the same fallback.
 */
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using System;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Enums.Push;
using SoltaRia.ViewModels;
using DataModel.Push;
using DataModel.Approval;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class ApprovalStrategy : IPushNotificationStrategy
    {
        private const string ID = "id";

        private readonly IApprovalLogic _approvalLogic;
        private readonly INavigationService _navigationService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly UserContext _userContext;

        public ApprovalStrategy(
            IApprovalLogic approvalLogic,
            INavigationService navigationService,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            UserContext userContext)
        {
            _approvalLogic = approvalLogic;
            _navigationService = navigationService;
            _policyRegistries = policyRegistries;
            _userContext = userContext;
        }

        public PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenApproval;

        public Func<object, Task> OnPushFailAction => _ =>
        {
            // The chain yields null when there is no current page or its binding context is not a
            // PageVM, and null differs from ApprovalsPage, so those cases also navigate.
            if ((_navigationService.GetCurrentPage()?.BindingContext as PageVM)?.PageTypeValue != PageType.ApprovalsPage)
            {
                return _navigationService.NavigateAsync(PageType.ApprovalsPage, isRoot: true);
            }

            return Task.CompletedTask;
        };

        public object GetPushFailParameter(PushNotificationData data) => null;

        public async Task ExecuteAsync(PushNotificationData data)
        {
            ApprovalModel approval = null;

            var idFound = TryGetEntityId(data, out var id);
            if (idFound)
            {
                // Fetches the whole approval list, not one item, through the policy registered as
                // "WaitAndRetry3TimesExp", with a context built from the current login (null when
                // there is no user context); CancellationToken.None means the caller cannot cancel
                // it.
                var approvalList = await _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .ExecuteAsync(
                    (context, token) => _approvalLogic.Get(token),
                    PolicyContextBuilder.GetApprovalsContext(_userContext?.Login), CancellationToken.None);

                // Ids compare case-insensitively, so a payload id "ab12" matches an approval
                // "AB12"; a null list yields no match and so the fallback.
                approval = approvalList
                    ?.FirstOrDefault(x => x.Id.Equals(id, StringComparison.OrdinalIgnoreCase));

                idFound = approval != null;
            }

            if (idFound)
            {
                await _navigationService.NavigateAsync(
                    PageType.ApprovalsDetailPage,
                    approval,
                  isRoot: true);
            }
            else
            {
                await OnPushFailAction(null);
            }
        }

        private static bool TryGetEntityId(PushNotificationData data, out string id)
        {
            if (data.Data.TryGetValue(ID, out var dataId))
            {
                id = dataId;
                return true;
            }

            id = null;
            return false;
        }
    }
}
