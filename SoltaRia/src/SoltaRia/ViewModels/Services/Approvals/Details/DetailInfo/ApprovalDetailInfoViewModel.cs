/*
 * Loads the detail fields of one approval. Prepare keeps the link it is given, and the first
 * OnAppearing requests details by the link's system, approval id and details type. It then wraps
 * the primary and secondary fields in item view models that share the date service. The page ends
 * Empty when neither collection has items and Default otherwise. Prepare must receive an
 * ApprovalDetailsVMLink before OnAppearing, since the load reads _link.
 */
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using PropertyChanged;
using System;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Approval;
using DataModel.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections.ObjectModel;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo
{
    public class ApprovalDetailInfoViewModel : PageVM
    {
        private readonly IDateTimeService _dateTimeService;
        private readonly IApprovalLogic _approvalLogic;

        /// <summary>
        /// Set only in Prepare, and null until then.
        /// </summary>
        private ApprovalDetailsVMLink _link;

        /// <summary>
        /// [Reactive] raises change notification on set, so replacing the whole collection updates
        /// the bindings.
        /// </summary>
        [Reactive]
        public ObservableCollection<ApprovalDetailInfoItemViewModel> PrimaryFieldsCollection { get; private set; }

        [Reactive]
        public ObservableCollection<ApprovalDetailInfoItemViewModel> SecondaryFieldsCollection { get; private set; }

        public ApprovalDetailInfoViewModel(
            IDateTimeService dateTimeService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IApprovalLogic approvalLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _dateTimeService = dateTimeService;
            _approvalLogic = approvalLogic;

        }

        public override async Task OnAppearing()
        {
            // Details are requested only on the first appearance.
            if (PageDidAppear) return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var details = await _approvalLogic.GetDetailsAsync(
                _link.Approval.System,
                _link.Approval.Id,
                _link.DetailsType,
                CancellationToken);

                // A null field list leaves its collection null rather than empty.
                PrimaryFieldsCollection = details.PrimaryFields?.Select(field => new ApprovalDetailInfoItemViewModel(_dateTimeService, field)).ToObservableCollection();
                SecondaryFieldsCollection = details.SecondaryFields?.Select(field => new ApprovalDetailInfoItemViewModel(_dateTimeService, field)).ToObservableCollection();

                // Null counts as no items. For example, a null primary list and an empty secondary
                // list give Empty, while a single item in either list gives Default.
                State = (PrimaryFieldsCollection?.Any() ?? false) || (SecondaryFieldsCollection?.Any() ?? false) ? PageStateType.Default : PageStateType.Empty;
            })
            .IfChangePageState(true)
            .IfShowSnackbar(false), this);

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if(parameter is ApprovalDetailsVMLink link)
            {
                _link = link;
            }
        }
    }
}
