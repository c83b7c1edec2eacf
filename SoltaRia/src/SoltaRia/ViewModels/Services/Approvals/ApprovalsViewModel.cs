/*
 * Loads the user's pending approvals through the approval logic, wraps each in an item view model
 * sharing one tap command, and derives the tab list from the approval systems present in the data.
 * The full list lives in _approvals, and ApplyFilter builds the shown ApprovalsCollection from it
 * using the selected tab and the search text. It runs after every load, tab change and search.
 * Tabs and list are rebuilt on each appearance and on pull-to-refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Approval;
using DataModel.Enums.Approval;
using DataModel.Responses.Base;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Approvals
{
    /// <summary>
    /// The list of approvals waiting for the user: one tab per approval system (plus "Все"), a
    /// text search over the loaded list and pull-to-refresh.
    /// </summary>
    public class ApprovalsViewModel : PageVM
    {
        #region -- Fields --

        private readonly IApprovalLogic _approvalLogic;
        /// <summary>
        /// The unfiltered result of the last load. It starts empty, so the skeleton shows on the
        /// first load and ApplyFilter works before any data arrives.
        /// </summary>
        private List<ApprovalItemViewModel> _approvals = new List<ApprovalItemViewModel>();
        /// <summary>
        /// Maps tab index to system. Index 0 is null, meaning all systems, and the order matches
        /// ApprovalSystems so SelectedTab indexes both.
        /// </summary>
        private List<ApprovalHumanSystemType?> _tabSystems = new List<ApprovalHumanSystemType?>();

        #endregion

        public ApprovalsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IApprovalLogic approvalLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _approvalLogic = approvalLogic;

            // Vacation plan approvals have their own page, as in OpenApprovalItemStrategy.
            ApprovalTapCommand = BuildPageVmCommand<ApprovalItemViewModel>(item =>
                NavigationService.NavigateAsync(
                    item.ApprovalItem.Title?.StartsWith("утверждение плана отпусков", StringComparison.OrdinalIgnoreCase) == true
                        ? PageType.VacationScheduleApproveDetails
                        : PageType.ApprovalDetails,
                    item.ApprovalItem));

            // Searching only re-filters the already loaded list; it does not query the server.
            SearchApprovalsCommand = new Command(ApplyFilter);

            // IsRefreshing is cleared only after the load, which keeps the spinner up and the
            // skeleton suppressed while it runs.
            RefreshCommand = new Command(async () =>
            {
                await LoadAsync();
                IsRefreshing = false;
            });
        }

        #region -- Properties --

        [Reactive] public BottomSheetType BottomSheetType { get; set; } = BottomSheetType.Default;

        [Reactive] public string SearchText { get; set; }

        [Reactive] public ObservableCollection<BaseTabsControlOption> ApprovalSystems { get; private set; }
            = new ObservableCollection<BaseTabsControlOption>();

        /// <summary>
        /// Setting the tab re-filters immediately. LoadAsync resets the backing field directly and
        /// calls ApplyFilter itself.
        /// </summary>
        public int SelectedTab
        {
            get => _selectedTab;
            set
            {
                _selectedTab = value;
                OnPropertyChanged();
                ApplyFilter();
            }
        }
        private int _selectedTab;

        [Reactive] public ObservableCollection<ApprovalItemViewModel> ApprovalsCollection { get; private set; }

        [Reactive] public ObservableCollection<ApprovalActionViewModel> ApprovalActions { get; private set; }
            = new ObservableCollection<ApprovalActionViewModel>();

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool ShouldShowSkeleton { get; private set; }

        public AppStateResponse NoData { get; } = new AppStateResponse
        {
            Title = "У вас нет согласований",
            ImageUrl = ((FileImageSource)AppPNGImage.IcEmojiHandshake).File,
        };

        public ICommand ApprovalTapCommand { get; }

        public ICommand SearchApprovalsCommand { get; }

        public ICommand RefreshCommand { get; }

        #endregion

        #region -- Overrides --

        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            await LoadAsync();
        }

        #endregion

        #region -- Private helpers --

        private async Task LoadAsync()
        {
            // The skeleton is only for a load with nothing to show yet; a pull-to-refresh, or a
            // reload over existing items, keeps the current list visible.
            ShouldShowSkeleton = _approvals.Count == 0 && !IsRefreshing;

            // The two flags are evaluated when the action is built, so they use the count from
            // before this load. With no earlier data a failure changes the page state; with
            // earlier data it shows a snackbar and the old list stays.
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var approvals = await _approvalLogic.Get(CancellationToken);

                    // A null response becomes an empty list. Each item gets the page's tap command
                    // so the item template can invoke it.
                    _approvals = approvals?.Select(approval => new ApprovalItemViewModel(approval)
                    {
                        ApprovalTapCommand = ApprovalTapCommand
                    }).ToList() ?? new List<ApprovalItemViewModel>();

                    // "Все" first, then the systems in the order of the enum.
                    _tabSystems = new List<ApprovalHumanSystemType?> { null };
                    // Example: approvals from systems B, A, B and one with no system give tabs
                    // [all, A, B] in enum order; the system-less approval appears only under the
                    // all tab.
                    _tabSystems.AddRange(_approvals.Where(item => item.HumanSystemType.HasValue)
                        .Select(item => item.HumanSystemType).Distinct().OrderBy(type => type));

                    ApprovalSystems = new ObservableCollection<BaseTabsControlOption>(_tabSystems.Select(type =>
                        new BaseTabsControlOption { Text = type?.GetEnumDescription() ?? "Все" }));

                    // If the previous index is now past the end, it falls back to the all tab. An
                    // index still in range keeps its position even if it now points to another
                    // system.
                    if (_selectedTab >= _tabSystems.Count)
                        _selectedTab = 0;

                    ApplyFilter();
                })
                .IfChangePageState(_approvals.Count == 0)
                .IfShowSnackbar(_approvals.Count != 0), this);

            // Cleared after the handler returns, whether the load succeeded or failed.
            ShouldShowSkeleton = false;
        }

        private void ApplyFilter()
        {
            // An index past the tab list is treated as the all tab.
            var system = _selectedTab < _tabSystems.Count ? _tabSystems[_selectedTab] : null;

            // The system and text filters combine; an empty search text matches everything.
            ApprovalsCollection = _approvals
                .Where(item => system == null || item.HumanSystemType == system)
                .Where(item => string.IsNullOrEmpty(SearchText) || item.IsMatch(SearchText))
                .ToObservableCollection();

            // With search text entered the page stays in Default even when nothing matches, so the
            // search field remains on screen. Without search text, an empty result shows the
            // NoData view.
            State = ApprovalsCollection.Any() || !string.IsNullOrEmpty(SearchText)
                ? PageStateType.Default
                : PageStateType.NoData;
        }

        #endregion
    }
}
