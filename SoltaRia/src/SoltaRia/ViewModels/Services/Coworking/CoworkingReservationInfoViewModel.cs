/*
 * Shows the coworking reservation details passed in through navigation, and stops the embedded web
 * view from loading absolute http or https links itself, opening them through the link handler
 * service instead. Prepare must receive a CoworkingReservationInfoVmLink, or it throws.
 */
using DataModel.Coworking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Coworking
{
    public class CoworkingReservationInfoViewModel : PageVM
    {
        public ICommand NavigatingCommand { get; }


        public CoworkingReservationInfoViewModel(
            ILinkHandlerService linkHandlerService,
            INavigationService navigationService,
            IDialogService dialogService,
            TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService,
            TalvoNex.Core.Services.Interfaces.IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            NavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(async (args) =>
            {
                if (!Uri.TryCreate(args.Url, UriKind.RelativeOrAbsolute, out var url) || !url.IsAbsoluteUri || url.Scheme?.StartsWith("http", StringComparison.OrdinalIgnoreCase) != true)
                    return;

                // Cancels the in-view load, so only the external open below takes effect.
                args.Cancel = true;

                // An open failure shows a snackbar and leaves the page state unchanged.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => linkHandlerService.OpenUriAsync(args.Url))
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
            });
        }

        [Reactive]
        public CoworkingReservationInfo Info { get; private set; }


        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type, null included, throws.
            if (!(parameter is CoworkingReservationInfoVmLink link))
                throw new ArgumentException();

            Info = link.Info;
        }
    }
}
