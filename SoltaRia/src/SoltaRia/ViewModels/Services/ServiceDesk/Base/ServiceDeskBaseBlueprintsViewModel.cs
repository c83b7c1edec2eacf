/*
 * Adds favourite toggling to a searchable list of blueprint items. FavoriteTapCommand flips an
 * item's favourite flag on the server first and then locally. For a favourite item marked for
 * destructive removal, it asks for confirmation and then drops the item from ItemsCollection. In
 * every case the page state is then recomputed from whether any items remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Polly.Registry;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Base
{
    /// <summary>
    /// Базовый класс типового обращения с шаблонами
    /// </summary>
    public abstract class ServiceDeskBaseBlueprintsViewModel : ServiceDeskBaseSearchableViewModel<ServiceDeskBlueprintItemViewModel>
    {
        public ServiceDeskBaseBlueprintsViewModel(IServiceDeskLogic serviceDeskLogic, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IReadOnlyPolicyRegistry<string> policyRegistries, IMessagingCenter messagingCenter, IXamarinEssentialsWrapper essentialsWrapper, ILinkHandlerService linkHandlerService, IEmailLogic emailLogic) : base(serviceDeskLogic, navigationService, dialogService, debuggerService, analyticsService, policyRegistries, messagingCenter, essentialsWrapper, linkHandlerService, emailLogic)
        {
            FavoriteTapCommand = new AwaitableCommand<ServiceDeskBlueprintItemViewModel>(
                    async (viewModel) =>
                    {
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // Removal applies only when un-favouriting an item whose
                            // IsDestructiveRemove is set. For example, IsFavourite true with
                            // IsDestructiveRemove false only toggles the flag.
                            bool removeFromCollection = viewModel.IsFavourite && viewModel.IsDestructiveRemove;
                            // Cancelling the dialog returns before the server call, so neither the
                            // flag nor the collection changes.
                            if (removeFromCollection && !await DialogService.DisplayAlert(string.Empty, "Удалить шаблон из избранного?", "Продолжить", "Отменить"))
                                return;

                            // The server call comes first. If it throws, the local flag is not
                            // flipped and the item stays, and the error goes to the exception
                            // handler.
                            await serviceDeskLogic.SetBlueprintStateAsync(viewModel.Id, !viewModel.IsFavourite, CancellationToken);
                            viewModel.IsFavourite = !viewModel.IsFavourite;
                            if (removeFromCollection)
                                ItemsCollection.Remove(viewModel);
                        }).IfShowSnackbar().IfChangePageState(false), this);

                        // This runs outside the catchable action, so it also runs after a
                        // cancelled dialog or a failed call. The state becomes Empty once the last
                        // item is removed.
                        State = ItemsCollection.Any() ? PageStateType.Data : PageStateType.Empty;
                    });
        }

        #region -- Public properties --

        /// <summary>
        /// Tap command for favorites update
        /// </summary>
        public ICommand FavoriteTapCommand { get; }

        #endregion
    }
}
