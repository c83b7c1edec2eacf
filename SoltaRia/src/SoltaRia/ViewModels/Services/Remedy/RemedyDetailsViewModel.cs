/*
 * Shows one Remedy ticket handed over by Prepare, and loads the actions allowed on it the first
 * time the page appears. SetItem derives the title, assignee, status colours and linked-incident
 * rows from the ticket, and LoadActionsAsync turns the server's action types into tappable items.
 * Tapping an action opens a picker or editor page with ReloadAsync as its success callback, so a
 * completed action fetches the ticket and then its actions again. Pull to refresh runs the same
 * reload.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Remedy
{
    /// <summary>
    /// One incident or task: its fields, the actions the server allows on it, its comments and
    /// the incidents linked to it. After an action the ticket is loaded again.
    /// </summary>
    public class RemedyDetailsViewModel : PageVM
    {
        #region -- Private fields --

        private readonly IRemedyLogic _remedyLogic;
        private readonly IMapper _mapper;
        /// <summary>
        /// Arrives with the link in Prepare and is only passed on to the linked-incidents list, so
        /// that list can open details with the same teams.
        /// </summary>
        private IEnumerable<RemedyTeam> _teams;

        #endregion

        #region -- Constructor --

        public RemedyDetailsViewModel(INavigationService navigationService,
                                      IDialogService dialogService,
                                      IDebuggerService debuggerService,
                                      IAnalyticsService analyticsService,
                                      IRemedyLogic remedyLogic,
                                      IMapper mapper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _remedyLogic = remedyLogic;
            _mapper = mapper;

            ActionTapCommand = BuildPageVmCommand<RemedyActionItemViewModel>(OpenActionAsync);

            // Item.Id is read when the tap happens, so Item must have been set by Prepare before
            // then.
            CommentsTapCommand = BuildPageVmCommand(() =>
                NavigationService.NavigateAsync(PageType.RemedyCommentsPage, new RemedyCommentsVMLink { Id = Item.Id, RemedyEntityType = RemedyEntityType }));

            // The row's type picks the id list: an MI row shows the linked mass incidents, and any
            // other row shows the single ones.
            LinkedIncidentsTapCommand = BuildPageVmCommand<LinkedIncidentsInfoViewModel>(info =>
                NavigationService.NavigateAsync(PageType.RemedyEntitiesListPage, new RemedyEntitiesListVmLink
                {
                    Title = info.Title,
                    Ids = info.Type == LinkedIncidentType.MI ? Item.LinkedMassIncidents : Item.LinkedSingleIncidents,
                    Teams = _teams
                }));

            // IsRefreshing is cleared only after both the ticket and its actions have been
            // reloaded, so the pull indicator stays until then.
            RefreshCommand = new Command(async () =>
            {
                await ReloadAsync();
                IsRefreshing = false;
            });
        }

        #endregion

        #region -- Public properties --

        public RemedyEntityType RemedyEntityType { get; private set; }

        [Reactive] public ExtendedRemedyModel Item { get; private set; }

        [Reactive] public string Assigned { get; private set; }

        [Reactive] public Color StateBackgroundColor { get; private set; }

        [Reactive] public Color StateTextColor { get; private set; }

        [Reactive] public ObservableCollection<RemedyActionItemViewModel> ActionsCollection { get; private set; }

        [Reactive] public IReadOnlyList<LinkedIncidentsInfoViewModel> LinkedIncidentsCollection { get; private set; }

        [Reactive] public bool IsRefreshing { get; set; }

        public ICommand ActionTapCommand { get; }

        public ICommand CommentsTapCommand { get; }

        public ICommand LinkedIncidentsTapCommand { get; }

        public ICommand RefreshCommand { get; }

        #endregion

        #region -- Overrides --

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A parameter of another type leaves Item null, and OnAppearing then loads no actions.
            if (parameter is RemedyDetailsVMLink link)
            {
                RemedyEntityType = link.RemedyEntityType;
                _teams = link.Teams;
                SetItem(link.Details);
            }
        }

        public override async Task OnAppearing()
        {
            // Actions load only before the first appearance; on later returns the list is kept,
            // and ReloadAsync refreshes it after an action.
            if (!PageDidAppear && Item != null)
            {
                State = PageStateType.Loading;
                await LoadActionsAsync();
            }

            await base.OnAppearing();
        }

        #endregion

        #region -- Private methods --

        private void SetItem(ExtendedRemedyModel item)
        {
            Item = item;
            PageTitle = item?.Id;
            // Falls back to the group name when no employee is named; with a null item both
            // branches give null.
            Assigned = string.IsNullOrWhiteSpace(item?.AssignedEmployee) ? item?.AssignedGroupName : item.AssignedEmployee;
            // The null-conditional chain gives null only for a null item, so the Saffron and White
            // defaults apply only in that case.
            StateBackgroundColor = item?.StateType.GetStatusBackgroundColor() ?? AppColor.Saffron;
            StateTextColor = item?.StateType.GetStatusTextColor() ?? AppColor.White;

            // A row is added only for a non-empty list, single incidents first; for example, three
            // single ids and no mass ids give one row, "Связанные инциденты (3)".
            var linked = new List<LinkedIncidentsInfoViewModel>();
            if (item?.LinkedSingleIncidents?.Any() == true)
                linked.Add(new LinkedIncidentsInfoViewModel($"Связанные инциденты ({item.LinkedSingleIncidents.Count()})", LinkedIncidentType.SI));
            if (item?.LinkedMassIncidents?.Any() == true)
                linked.Add(new LinkedIncidentsInfoViewModel($"Связанные массовые инциденты ({item.LinkedMassIncidents.Count()})", LinkedIncidentType.MI));
            LinkedIncidentsCollection = linked;
        }

        private Task LoadActionsAsync()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var actions = await _remedyLogic.GetActionsAsync(RemedyEntityType, Item.Id, CancellationToken);
                // A null answer gives an empty list, and each item shares this page's
                // ActionTapCommand, so a tap reaches OpenActionAsync.
                ActionsCollection = (actions ?? Enumerable.Empty<RemedyActionType>())
                    .Select(type => new RemedyActionItemViewModel(new RemedyAction { Type = type, Name = GetActionName(type) }) { ActionTapCommand = ActionTapCommand })
                    .ToObservableCollection();
                // Reached only at the end of a successful fetch; this is what ends the Loading
                // state set in OnAppearing.
                State = PageStateType.Default;
            }), this);
        }

        /// <summary>
        /// Loads the ticket again (after an action or a pull) with the actions now allowed on it.
        /// </summary>
        private async Task ReloadAsync()
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var item = await _remedyLogic.GetItemAsync(RemedyEntityType, Item.Id);
                // Passing the mapped ticket through SetItem rebuilds the title, assignee, colours
                // and linked rows along with Item.
                SetItem(_mapper.Map<ExtendedRemedyModel>(item));
            }).IfShowSnackbar().IfChangePageState(false), this);

            // Actions are fetched second, for the Item.Id just set, so the list follows the
            // reloaded ticket.
            await LoadActionsAsync();
        }

        /// <summary>
        /// Reassigning picks a team or an employee; every other action is written on the editor
        /// page.
        /// </summary>
        private Task OpenActionAsync(RemedyActionItemViewModel actionItem)
        {
            var action = actionItem.Action;
            // Both reassign types go to the picker page, which receives the ticket as RemedyItem;
            // the editor receives it as Data.
            if (action.Type is RemedyActionType.RessignToTeam or RemedyActionType.RessignToEmployee)
            {
                return NavigationService.NavigateAsync(PageType.RemedyPickerActionPage, new RemedyPickerActionVMLink
                {
                    ActionType = action,
                    RemedyItem = Item,
                    RemedyEntityType = RemedyEntityType,
                    SuccessAction = ReloadAsync
                });
            }

            return NavigationService.NavigateAsync(PageType.RemedyEditorActionPage, new RemedyEditorActionVMLink
            {
                ActionType = action,
                Data = Item,
                RemedyEntityType = RemedyEntityType,
                SuccessAction = ReloadAsync
            });
        }

        /// <summary>
        /// Types not listed fall back to the enum member's name, so they still get a label.
        /// </summary>
        private static string GetActionName(RemedyActionType type) => type switch
        {
            RemedyActionType.Solve => "Решить",
            RemedyActionType.Reject => "Отклонить",
            RemedyActionType.AdditionalInformation => "Запросить информацию",
            RemedyActionType.Return => "Вернуть",
            RemedyActionType.Waiting => "Перевести в ожидание",
            RemedyActionType.RessignToTeam => "Переназначить на команду",
            RemedyActionType.RessignToEmployee => "Переназначить на сотрудника",
            _ => type.ToString()
        };

        #endregion
    }
}
