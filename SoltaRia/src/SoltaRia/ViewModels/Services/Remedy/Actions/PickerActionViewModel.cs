/*
 * Lets the user pick a team or an employee to reassign a remedy item to. Prepare stores the link
 * model. The first OnAppearing loads candidates for the link's action type and caches them in
 * _items. SearchItemsCommand rebuilds the shown list from that cache. Tapping an item sends a
 * RemapRequest, fires the link callback, navigates back, shows a snackbar and then runs the
 * optional SuccessAction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using DataModel.Requests.Remedy;
using DataModel.Responses.Remedy;
using ReactiveUI.Fody.Helpers;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Remedy.Actions;

public class PickerActionViewModel : PageVM
{
    #region Fields

    private readonly IRemedyLogic _remedyLogic;

    /// <summary>
    /// This is the full candidate list that search filters. It stays null until loading produces a
    /// result.
    /// </summary>
    private IEnumerable<IncidentRemapModel> _items;

    /// <summary>
    /// Prepare sets this field, and OnAppearing and ItemTapCommand dereference it, so Prepare must
    /// run first.
    /// </summary>
    private RemedyPickerActionVMLink _linkModel;

    #endregion

    #region Commands

    public ICommand SearchItemsCommand { get; }

    public ICommand ItemTapCommand { get; }

    #endregion

    public PickerActionViewModel(INavigationService navigationService,
        IDialogService dialogService,
        IDebuggerService debuggerService,
        IRemedyLogic remedyLogic,
        IAnalyticsService analyticsService) :
        base(navigationService, dialogService, debuggerService, analyticsService)
    {
        _remedyLogic = remedyLogic;

        // A blank search shows all cached items. Otherwise an item matches when its Text contains
        // the search text, ignoring case, so "ops" matches "DevOps". If nothing is loaded yet,
        // ItemsCollection becomes null. ItemTapCommand is read when the search runs, so rows get
        // the assigned command.
        SearchItemsCommand = new Command<string>(searchText =>
        {
            ItemsCollection = searchText.IsNullOrWhiteSpace()
                ? _items?.Select(item => new PickerActionItemViewModel(item)
                    {
                        ItemTapCommand = ItemTapCommand
                    })
                    .ToObservableCollection()
                : _items?.Where(r => r.Text.Contains(searchText, StringComparison.OrdinalIgnoreCase))
                    .Select(item => new PickerActionItemViewModel(item)
                    {
                        ItemTapCommand = ItemTapCommand
                    })
                    .ToObservableCollection();
        });


        ItemTapCommand = this.BuildPageVmCommand<PickerActionItemViewModel>(async item =>
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                State = PageStateType.MinorLoading;

                // To is the chosen target's Id: a team id, or a user login for employees. ParentId
                // is the item's root request.
                var remapRequestStatic = new RemapRequest
                {
                    Id = _linkModel.RemedyItem.Id,
                    To = item.RemapModel.Id,
                    ParentId = _linkModel.RemedyItem.RootRequestId,
                    ActualStartDate = DateTime.Now
                };

                // Any other action type throws inside the handler before RemapAsync, so no request
                // is sent.
                remapRequestStatic.RemapType = _linkModel.ActionType.Type switch
                {
                    RemedyActionType.RessignToTeam => RemapType.Team,
                    RemedyActionType.RessignToEmployee => RemapType.People,
                    _ => throw new NotImplementedException($"No implementation for {_linkModel.ActionType.Type}")
                };

                await _remedyLogic.RemapAsync(_linkModel.RemedyEntityType, remapRequestStatic, CancellationToken);

                // The callback and navigation run before the snackbar. SuccessAction runs last,
                // after this page is gone.
                _linkModel.InvokeCallBackEvent(this, null);
                await NavigationService.NavigateBackAsync();

                DialogService.ShowSnackbar(_linkModel.ActionType.Type == RemedyActionType.RessignToTeam
                    ? $"{_linkModel.RemedyItem.Id} переназначен на команду {item.RemapModel.Text}"
                    : $"{ _linkModel.RemedyItem.Id} переназначен на {item.RemapModel.Text}");

                if (_linkModel.SuccessAction is not null)
                {
                    await _linkModel.SuccessAction();
                }
            }).IfShowSnackbar().IfChangePageState(false), this);

            // State is reset after the handler returns, whether or not the remap went through.
            State = PageStateType.Default;
        });
    }

    [Reactive]
    public ObservableCollection<PickerActionItemViewModel> ItemsCollection { get; set; }

    public override async Task OnAppearing()
    {
        // Candidates load only on the first appearance. Later appearances keep the current list
        // and filter and skip base.OnAppearing.
        if (PageDidAppear)
        {
            return;
        }

        State = PageStateType.Loading;

        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
        {
            // Employees come from the item's AssignedGroupId with the login as Id. Teams use the
            // group's Id and Name.
            var remedyItems = _linkModel.ActionType.Type switch
            {
                RemedyActionType.RessignToTeam => (await _remedyLogic.GetRemedyTeamsAsync(cancellationToken: CancellationToken))?.Select(group => new IncidentRemapModel
                {
                    Id = group.Id,
                    Text = group.Name
                }),
                RemedyActionType.RessignToEmployee => (await _remedyLogic.GetUsersInGroupAsync(_linkModel.RemedyItem.AssignedGroupId!, CancellationToken))?.Select(user => new IncidentRemapModel
                {
                    Id = user.Login,
                    Text = user.Name
                }),
                _ => throw new NotImplementedException($"No implementation for {_linkModel.ActionType.Type}")
            };

            // ToArray materialises the projection, so later searches do not repeat the query.
            _items = remedyItems?.ToArray();

            ItemsCollection = _items?.Select(item => new PickerActionItemViewModel(item)
            {
                ItemTapCommand = ItemTapCommand
            }).ToObservableCollection();

            // An empty or null result switches the page to NoResults.
            State = ItemsCollection?.Any() == true ? PageStateType.Default : PageStateType.NoResults;
        }).IfChangePageState().IfShowSnackbar(), this);

        await base.OnAppearing();
    }

    public override void Prepare(object parameter)
    {
        base.Prepare(parameter);

        // For any other parameter the page navigates back without awaiting, and _linkModel stays
        // null.
        if (parameter is RemedyPickerActionVMLink linkModel)
        {
            _linkModel = linkModel;

            return;
        }

        NavigationService.NavigateBackAsync();
    }
}
