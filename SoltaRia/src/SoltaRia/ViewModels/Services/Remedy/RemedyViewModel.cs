/*
 * Lists Remedy incidents or tasks 20 at a time, for all of the user's teams or one picked team,
 * with optional search text and status, priority and mass filters. Each change of segment, team,
 * filter or search goes through ReloadAsync, which runs the shared cancelable load from offset
 * zero; load-more runs the same load in append mode. The teams are fetched on first appearance
 * through the policy registered as Cache10Min, and they feed both the team picker and the
 * request's team list. After each toggle the filter buttons are restyled from the three filter
 * fields, and popping the page cancels a running load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using DataModel.Requests.Remedy;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Remedy
{
    /// <summary>
    /// Remedy list: incidents (segment 0) or tasks (segment 1) of the user's teams, searched and
    /// filtered by status, priority and mass flag; the toolbar button picks one team or all.
    /// </summary>
    public class RemedyViewModel : PageVM
    {
        #region -- Private fields --

        /// <summary>
        /// Page length; a page that comes back full is taken as a sign that more may follow (see
        /// IsLoadMoreEnabled).
        /// </summary>
        private const int PAGE_SIZE = 20;
        /// <summary>
        /// Label shown on the toolbar when no team is picked, and the text of the picker's first
        /// row, whose id is null.
        /// </summary>
        private const string ALL_TEAMS = "Все команды";

        private readonly IRemedyLogic _remedyLogic;
        private readonly IMapper _mapper;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        /// <summary>
        /// Runs every list load, whether reset or append, with a token that OnPopped cancels
        /// through CancelTask.
        /// </summary>
        private readonly ViewModelCancelableAction<bool> _loadAction;

        private List<RemedyTeam> _teams;
        /// <summary>
        /// Null means every team of the user; otherwise it holds the id of the tapped team row.
        /// </summary>
        private string _pickedTeamId;
        /// <summary>
        /// A null status or priority means no filter on it.
        /// </summary>
        private RemedyStatusType? _status;
        private RemedyPriorityType? _priority;
        /// <summary>
        /// Sent only while incidents are shown; on the tasks segment it is kept but ignored.
        /// </summary>
        private bool _isMass;
        private int _segmentedControlSelectedSegment;

        #endregion

        #region -- Constructor --

        public RemedyViewModel(INavigationService navigationService,
                               IDialogService dialogService,
                               IDebuggerService debuggerService,
                               IAnalyticsService analyticsService,
                               IRemedyLogic remedyLogic,
                               IMapper mapper,
                               IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _remedyLogic = remedyLogic;
            _mapper = mapper;
            _policyRegistries = policyRegistries;

            // The bool says whether the list starts over (true) or the next page is appended.
            _loadAction = new ViewModelCancelableAction<bool>((token, reset) => LoadAsync(reset, token));

            PageTitle = "Инциденты";
            PickedTeam = ALL_TEAMS;

            ItemTapCommand = BuildPageVmCommand<RemedyItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.RemedyDetailsPage, new RemedyDetailsVMLink
                {
                    Details = item.Item,
                    RemedyEntityType = RemedyEntityType,
                    Teams = _teams
                }));

            TeamTapCommand = BuildPageVmCommand<TeamItemViewModel>(team =>
            {
                // The all-teams row has a null TeamId, which puts the request back on every team.
                _pickedTeamId = team.TeamId;
                PickedTeam = team.Team;
                TeamPickerVisibility = false;
                return ReloadAsync();
            });

            OpenSettingsCommand = new Command(() =>
            {
                FilterPickerVisibility = false;
                TeamPickerVisibility = !TeamPickerVisibility;
                // The two sheets exclude each other: opening one hides the other, and the title is
                // cleared when a sheet closes.
                BottomSheetTitle = TeamPickerVisibility ? "Команда" : null;
            });

            FilterTapCommand = new Command(() =>
            {
                TeamPickerVisibility = false;
                FilterPickerVisibility = !FilterPickerVisibility;
                BottomSheetTitle = FilterPickerVisibility ? "Фильтры" : null;
            });

            SearchCommand = BuildPageVmCommand(ReloadAsync);
            // Refresh calls the load directly and skips the MinorLoading state that ReloadAsync
            // sets; IsRefreshing is cleared when the load ends.
            RefreshCommand = new Command(async () =>
            {
                await _loadAction.PerformAsync(true);
                IsRefreshing = false;
            });
            // Appends the next page; its offset is the number of items already listed (see
            // LoadAsync).
            LoadMoreCommand = new Command(async () =>
            {
                IsLoadingMore = true;
                await _loadAction.PerformAsync(false);
                IsLoadingMore = false;
            }, () => IsLoadMoreEnabled && !IsLoadingMore);

            // A second tap on the chosen filter clears it.
            var statusFilterCommand = BuildPageVmCommand<RemedyStatusType>(status =>
            {
                // For example, tapping the status that is already set gives null, and tapping a
                // different one replaces it.
                _status = _status == status ? null : status;
                UpdateFilterStyles();
                return ReloadAsync();
            });
            var priorityFilterCommand = BuildPageVmCommand<RemedyPriorityType>(priority =>
            {
                _priority = _priority == priority ? null : priority;
                UpdateFilterStyles();
                return ReloadAsync();
            });
            IsMassClicked = BuildPageVmCommand(() =>
            {
                _isMass = !_isMass;
                UpdateFilterStyles();
                return ReloadAsync();
            });

            // One button per status value; the priority buttons leave out Mass, because the mass
            // flag has its own button.
            StatusButtonCollection = Enum.GetValues(typeof(RemedyStatusType)).Cast<RemedyStatusType>()
                .Select(status => new StatusButtonViewModel { FilterCommandParameter = status, StatusFilterClicked = statusFilterCommand })
                .ToObservableCollection();
            PriorityButtonCollection = Enum.GetValues(typeof(RemedyPriorityType)).Cast<RemedyPriorityType>()
                .Where(priority => priority != RemedyPriorityType.Mass)
                .Select(priority => new PriorityButtonViewModel { FilterCommandParameter = priority, PriorityFilterClicked = priorityFilterCommand })
                .ToObservableCollection();
            // Runs once here so every button starts with the unselected style.
            UpdateFilterStyles();
        }

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Any segment value other than 1 counts as incidents.
        /// </summary>
        public RemedyEntityType RemedyEntityType => SegmentedControlSelectedSegment == 1 ? RemedyEntityType.Task : RemedyEntityType.Incident;

        /// <summary>
        /// 0 = incidents, 1 = tasks; changing it reloads the list.
        /// </summary>
        public int SegmentedControlSelectedSegment
        {
            get => _segmentedControlSelectedSegment;
            set
            {
                // SetProperty returns false for an unchanged value, so reselecting the current
                // segment does not reload.
                if (!SetProperty(ref _segmentedControlSelectedSegment, value))
                    return;

                OnPropertyChanged(nameof(IsMassButtonVisible));
                // A property setter cannot await, so the reload is started without being awaited.
                _ = ReloadAsync();
            }
        }

        [Reactive] public string SearchText { get; set; }

        [Reactive] public string PickedTeam { get; private set; }

        [Reactive] public string BottomSheetTitle { get; private set; }

        [Reactive] public bool TeamPickerVisibility { get; private set; }

        [Reactive] public bool FilterPickerVisibility { get; private set; }

        [Reactive] public ObservableCollection<TeamItemViewModel> TeamsCollection { get; private set; }

        [Reactive] public ObservableCollection<RemedyItemViewModel> RemedyCollection { get; private set; }

        public ObservableCollection<StatusButtonViewModel> StatusButtonCollection { get; }

        public ObservableCollection<PriorityButtonViewModel> PriorityButtonCollection { get; }

        /// <summary>
        /// Only incidents can be mass ones.
        /// </summary>
        public bool IsMassButtonVisible => RemedyEntityType == RemedyEntityType.Incident;

        [Reactive] public Style MassButtonStyle { get; private set; }

        [Reactive] public bool IsLoadMoreEnabled { get; private set; }

        [Reactive] public bool IsLoadingMore { get; set; }

        [Reactive] public bool IsRefreshing { get; set; }

        public ICommand ItemTapCommand { get; }

        public ICommand TeamTapCommand { get; }

        public ICommand OpenSettingsCommand { get; }

        public ICommand FilterTapCommand { get; }

        public ICommand SearchCommand { get; }

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand IsMassClicked { get; }

        #endregion

        #region -- Overrides --

        /// <summary>
        /// A link opens the list of its type searched for its text (a deep link that found no
        /// single item).
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is RemedyVmLink link)
            {
                SearchText = link.SearchText;
                // The backing field is set directly so the setter's reload does not run; the
                // change events are raised by hand instead.
                _segmentedControlSelectedSegment = link.RemedyEntityType == RemedyEntityType.Task ? 1 : 0;
                OnPropertyChanged(nameof(SegmentedControlSelectedSegment));
                OnPropertyChanged(nameof(IsMassButtonVisible));

                // Before the first appearance, the reload is left to OnAppearing, which will load
                // with the search text and segment set here.
                if (PageDidAppear)
                    _ = ReloadAsync();
            }
        }

        public override async Task OnAppearing()
        {
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The teams come through the registry's Cache10Min policy, with a context
                    // built from the user's login.
                    _teams = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                        .ExecuteAsync(_ => _remedyLogic.GetRemedyTeamsAsync(UserContext?.Login, CancellationToken),
                            PolicyContextBuilder.GetRemedyTeamsContext(UserContext?.Login));

                    // The all-teams row comes first with a null id and description; a null team
                    // list leaves only that row.
                    TeamsCollection = new[] { new TeamItemViewModel(null, ALL_TEAMS, null, TeamTapCommand) }
                        .Concat((_teams ?? new List<RemedyTeam>()).Select(team => new TeamItemViewModel(team.Id, team.Name, team.Description, TeamTapCommand)))
                        .ToObservableCollection();
                }), this);

                // The first load runs after the teams fetch, because the request lists their ids
                // when no team is picked.
                await _loadAction.PerformAsync(true);
            }

            await base.OnAppearing();
        }

        public override Task OnPopped()
        {
            // Cancels a load that is still running when the page is removed.
            _loadAction.CancelTask();
            return base.OnPopped();
        }

        #endregion

        #region -- Private methods --

        private Task ReloadAsync()
        {
            // MinorLoading marks a reload over an existing list; the first load uses Loading
            // instead (see OnAppearing).
            State = PageStateType.MinorLoading;
            return _loadAction.PerformAsync(true);
        }

        private async Task LoadAsync(bool reset, CancellationToken token)
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Offset is 0 on reset and otherwise the number of items already listed; for
                // example, after two full pages a load-more asks from 40. Blank search text is
                // sent as null and other text is trimmed. IsMass is true or null, never false, and
                // it is null on the tasks segment. Teams holds the picked team alone or every
                // known team id.
                var request = new RemedySearchRequest
                {
                    Offset = reset ? 0 : RemedyCollection?.Count ?? 0,
                    Limit = PAGE_SIZE,
                    SearchText = string.IsNullOrWhiteSpace(SearchText) ? null : SearchText.Trim(),
                    Status = _status,
                    Priority = _priority,
                    IsMass = IsMassButtonVisible && _isMass ? true : null,
                    Teams = _pickedTeamId != null
                        ? new[] { _pickedTeamId }
                        : _teams?.Select(team => team.Id).ToList()
                };

                // A null result is treated as an empty page.
                var items = (await _remedyLogic.SearchAsync(RemedyEntityType, request, token))?.ToList()
                            ?? new List<DataModel.Responses.Remedy.RemedyResponse>();
                // A load cancelled during the search stops here, before the list is changed.
                token.ThrowIfCancellationRequested();

                var viewModels = items.Select(item => new RemedyItemViewModel(_mapper.Map<ExtendedRemedyModel>(item), ItemTapCommand));
                // A null collection is also built fresh, so the first load-more cannot append to
                // nothing.
                if (reset || RemedyCollection == null)
                    RemedyCollection = viewModels.ToObservableCollection();
                else
                    RemedyCollection.AddRange(viewModels);

                // For example, 20 items keep load-more on and 7 turn it off; a last page of
                // exactly 20 leaves it on, and the next load then returns nothing.
                IsLoadMoreEnabled = items.Count == PAGE_SIZE;
                // Empty shows only when nothing is listed at all; an empty appended page keeps the
                // existing list in Default.
                State = RemedyCollection.Any() ? PageStateType.Default : PageStateType.Empty;
            }), this);
        }

        private void UpdateFilterStyles()
        {
            var resources = Application.Current?.Resources;
            // Looks the style up by key; a missing application, a missing key or a value that is
            // not a Style gives a null style.
            Style StyleOf(bool selected) => resources != null && resources.TryGetValue(selected ? "SelectedPickerButton" : "PickerButton", out var style)
                ? style as Style
                : null;

            // A button is selected only when it equals the current filter; with no filter set,
            // none is selected.
            foreach (var button in StatusButtonCollection ?? Enumerable.Empty<StatusButtonViewModel>())
                button.StatusButtonStyle = StyleOf(button.FilterCommandParameter == _status);
            foreach (var button in PriorityButtonCollection ?? Enumerable.Empty<PriorityButtonViewModel>())
                button.PriorityButtonStyle = StyleOf(button.FilterCommandParameter == _priority);
            // The mass button's style follows _isMass even while that button is hidden on the
            // tasks segment.
            MassButtonStyle = StyleOf(_isMass);
        }

        #endregion
    }
}
