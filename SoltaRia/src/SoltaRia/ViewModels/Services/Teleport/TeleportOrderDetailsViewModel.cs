/*
 * Shows one teleport order's details and reloads them on request. Prepare stores the order id from
 * a TeleportOrderVmLink, and the first OnAppearing loads the details through a named retry policy.
 * UpdateOrderDetailsAsync runs inside ExceptionHandler.PerformCatchableTask with the snackbar
 * option on and the page-state option off. RefreshCommand reloads the same id, and CopyCommand
 * sends text to the wrapper's SetTextAsync and then shows a snackbar. Prepare has to run before a
 * load, or _id is still null when the request is made.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using DataModel.Responses.Teleport;

namespace SoltaRia.ViewModels.Services.Teleport
{
    public class TeleportOrderDetailsViewModel : PageVM
    {
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly ITeleportLogic _teleportLogic;

        [Reactive] public bool IsRefreshing { get; set; }

        private string _id;

        [Reactive] public TeleportOrderDetailResponse Order { get; set; }

        public TeleportOrderDetailsViewModel(
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            ITeleportLogic teleportLogic,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IReadOnlyPolicyRegistry<string> policies) : base(navigationService, dialogService, debuggerService,
            analyticsService)
        {
            // The page starts in Loading. In this class, only a completed load sets Default.
            State = PageStateType.Loading;

            _policies = policies;
            _teleportLogic = teleportLogic;

            RefreshCommand = new AwaitableCommand(async () =>
            {
                // IsRefreshing brackets the reload, so a bound refresh indicator shows while it
                // runs.
                IsRefreshing = true;
                await UpdateOrderDetailsAsync();
                IsRefreshing = false;
            });

            CopyCommand = new AwaitableCommand<string>(async value =>
            {
                await xamarinEssentialsWrapper.SetTextAsync(value);
                dialogService.ShowSnackbar("Скопировано", false, 2000, null);
            });
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter type keeps the previous _id, which is null on a new instance.
            if (!(parameter is TeleportOrderVmLink link)) return;

            _id = link.Id;
        }

        #region -- Public properties --

        public System.Windows.Input.ICommand RefreshCommand { get; }
        public System.Windows.Input.ICommand CopyCommand { get; }

        #endregion

        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true the method returns early, so automatic loading happens
            // only before that point. RefreshCommand covers later reloads.
            if (PageDidAppear) return;

            await base.OnAppearing();

            // This call is not awaited, so OnAppearing returns without waiting for the request.
            UpdateOrderDetailsAsync();
        }

        #region -- Private helpers --

        private Task UpdateOrderDetailsAsync() =>
            ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The IAsyncPolicy is fetched by key, and the view model's CancellationToken is
                // passed into each attempt. Order is assigned only after the policy returns.
                Order = await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .ExecuteAsync(token => _teleportLogic.GetOrderDetailsAsync(_id, token), CancellationToken);

                // Only the first goods entry gets IsFirst; an empty Goods list leaves nothing
                // marked. Order.Parcel and its Goods must be non-null here.
                var goods = Order.Parcel.Goods.FirstOrDefault();
                if (goods != null) goods.IsFirst = true;


                // This line is reached only after the fetch and marking finish, so the page leaves
                // Loading only on success.
                State = PageStateType.Default;
            })
            .IfShowSnackbar()
            .IfChangePageState(false), this);

        #endregion
    }
}
