/*
 * Loads and shows the approval chain for one order. Prepare takes the order id from a
 * BusinessTripDetailsVmLink. The first OnAppearing then fetches that order's approvers through
 * IBlinkLogic, sorts them by Position and fills ApproversCollection. State goes to Loading during
 * the fetch, then Content when approvers exist or Error when none come back. Prepare must run
 * first, or the fetch receives a null _orderId.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public class BusinessTripCoordinationViewModel : PageVM
    {
        private readonly IBlinkLogic _blinkLogic;
        private string _orderId;

        public ObservableCollection<BusinessTripApproverViewModel> ApproversCollection { get; } = new();

        public BusinessTripCoordinationViewModel(IBlinkLogic blinkLogic,
                                                 INavigationService navigationService,
                                                 IDialogService dialogService,
                                                 IDebuggerService debuggerService,
                                                 IAnalyticsService analyticsService) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _blinkLogic = blinkLogic;
        }

        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true, later appearances return here and do not fetch again.
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var approvers = await _blinkLogic.GetOrderApproversAsync(_orderId, CancellationToken);

                // Clearing in place keeps the same collection instance, which every item holds for
                // its IsFirst and IsLast checks.
                ApproversCollection.Clear();
                // Positions 3, 1, 2 become 1, 2, 3, so the item with position 1 reports IsFirst.
                ApproversCollection.AddRange(approvers.OrderBy(approver => approver.Position)
                                                      .Select(approver => new BusinessTripApproverViewModel(approver, ApproversCollection)));
                
                State = GetDefaultState();
            }).IfShowSnackbar(false)
              .IfChangePageState(), this);
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A parameter of any other type leaves _orderId unchanged.
            if (parameter is BusinessTripDetailsVmLink viewModelLink)
            {
                _orderId = viewModelLink.Order.Id;
            }
        }

        /// <summary>
        /// Sets State as well as returning it.
        /// </summary>
        PageStateType GetDefaultState()
        {
            return State = ApproversCollection?.Any() == true
                ? PageStateType.Content
                : PageStateType.Error;
        }
    }
}
