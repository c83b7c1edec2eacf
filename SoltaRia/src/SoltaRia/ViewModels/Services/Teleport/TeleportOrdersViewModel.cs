/*
 * Lists teleport orders and navigates to order creation or to one order's details. One cancelable
 * load action fetches the orders through a named retry policy, rebuilds the row collection and
 * sets State to Default or NoData. The load runs on every appearance, on resume and on refresh,
 * and it is cancelled on disappearing. A load that starts before any content is shown controls the
 * page state itself. A reload over a visible list uses MinorLoading instead and turns the snackbar
 * on.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Responses.Teleport;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Teleport.Items;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Teleport
{
    public class TeleportOrdersViewModel : PageVM
    {
        /// <summary>
        /// A single instance serves appearance, resume and refresh, so OnDisappearing's CancelTask
        /// reaches a load started by any of them.
        /// </summary>
        private readonly ViewModelCancelableAction<bool> _loadAction;

        /// <summary>
        /// Null until a load succeeds; after that it is true when at least one order came back.
        /// </summary>
        [Reactive] public bool? HasAnyOrders { get; private set; }

        [Reactive] public bool IsRefreshing { get; set; }

        /// <summary>
        /// A new collection replaces this one on each successful load rather than editing it in
        /// place. It is null before the first load.
        /// </summary>
        [Reactive] public ObservableCollection<TeleportOrderItemViewModel> OrdersCollection { get; private set; }

        private string _oldSearch;

        public override async Task OnAppearing()
        {
            // This runs before the PageDidAppear check, so returning to the page always reloads
            // the list.
            await _loadAction.PerformAsync(true);

            if (PageDidAppear) return;
            await base.OnAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            // Not awaited, since OnResume returns void.
            _loadAction.PerformAsync(true);
        }

        public override Task OnDisappearing()
        {
            _loadAction.CancelTask();

            return base.OnDisappearing();
        }

        public TeleportOrdersViewModel(
            ITeleportLogic teleportLogic,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IReadOnlyPolicyRegistry<string> policies)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            RefreshCommand = new AwaitableCommand(() => _loadAction.PerformAsync(true));

            CreateNewOrderCommand = new AwaitableCommand(() => ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(() => navigationService.NavigateAsync(PageType.TeleportCreateOrder,
                        true)).IfShowSnackbar()
                    .IfChangePageState(false), this));

            // The row's Id travels in a TeleportOrderVmLink, which
            // TeleportOrderDetailsViewModel.Prepare reads.
            OrderTapCommand = new AwaitableCommand<TeleportOrderItemViewModel>(item =>
                ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(() => NavigationService.NavigateAsync(
                        PageType.TeleportOrderDetailsPage,
                        new TeleportOrderVmLink(item.Id)))
                    .IfShowSnackbar()
                    .IfChangePageState(false), this));

            _loadAction = new ViewModelCancelableAction<bool>(async (cancel, isInit) =>
            {
                // Captured before State changes below. After a load that ended in NoData this is
                // true; after one that ended in Default it is false, so a reload over a visible
                // list leaves the page state alone and reports failures by snackbar.
                var shouldChangeState = State != PageStateType.Default && State != PageStateType.MinorLoading;
                // While IsRefreshing is true, State is left alone. Otherwise existing rows give
                // MinorLoading, and a null or empty collection gives Loading.
                if (!IsRefreshing)
                {
                    State = OrdersCollection?.Any() == true ? PageStateType.MinorLoading : PageStateType.Loading;
                }

                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                        {
                            // The action's cancel token goes into the policy and into each
                            // attempt, so CancelTask can stop both the retries and the request.
                            var ordersData =
                                await policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                                    .ExecuteAsync(token => teleportLogic.GetOrdersAsync(token), cancel);

                            var viewModels = ordersData.Select(order =>
                                new TeleportOrderItemViewModel(order)).ToArray();

                            // There is one row per order, so this matches whether OrdersCollection
                            // has rows.
                            HasAnyOrders = ordersData.Any();
                            OrdersCollection = viewModels.ToObservableCollection();

                            State = GetDefaultState();
                        })
                        .IfChangePageState(shouldChangeState)
                        .IfShowSnackbar(!shouldChangeState)
                        .OnFail(_ =>
                        {
                            // Restores State after a failed reload over visible content. For
                            // example, with 3 rows shown and a failing request, MinorLoading goes
                            // back to Default and the old rows stay.
                            if (!shouldChangeState)
                            {
                                State = GetDefaultState();
                            }

                            return Task.CompletedTask;
                        }
                    ), this);

                // Runs after the handled task completes, whether it succeeded or failed.
                IsRefreshing = false;
            });
        }

        /// <summary>
        /// Returns NoData when OrdersCollection is null or empty, and Default otherwise.
        /// </summary>
        private PageStateType GetDefaultState()
        {
            if (OrdersCollection?.Any() != true)
                return PageStateType.NoData;
            else
                return PageStateType.Default;
        }

        #region -- Public properties --

        public System.Windows.Input.ICommand RefreshCommand { get; }
        public System.Windows.Input.ICommand CreateNewOrderCommand { get; }
        public System.Windows.Input.ICommand OrderTapCommand { get; }

        #endregion
    }
}
