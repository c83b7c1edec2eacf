/*
 * Drives a page that shows a QR code from the platform service, plus a toolbar info button that
 * opens a bottom sheet listing offices. When the page appears it subscribes to QR changes and
 * starts the service, and when it disappears it unsubscribes and stops the service. The view opens
 * and closes the bottom sheet in response to two events, while IsOfficesLoading and Offices supply
 * its content.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.ObraNex
{
    public class ObraNexOfficeViewModel
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public class ObraNexViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        private readonly IPlatformObraNexService _predatorService;

        public ObraNexViewModel(IPlatformObraNexService predatorService,
                                      INavigationService navigationService,
                                      IDialogService dialogService,
                                      IDebuggerService debuggerService,
                                      IAnalyticsService analyticsService)
            : base(navigationService,
                   dialogService,
                   debuggerService,
                   analyticsService)
        {
            State = Definitions.Enums.PageStateType.Default;
            _predatorService = predatorService;

            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(AppSvgImage.IcInfoCircle)
                {
                    // The sheet is raised before the fetch starts, so it opens in the loading
                    // state. IsOfficesLoading is cleared once the handled call returns, whether
                    // the fetch succeeded or failed.
                    Command = new AwaitableCommand(async () =>
                    {
                        IsOfficesLoading = true;
                        BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);

                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                                {
                                    Offices = await _predatorService.GetOfficesAsync();
                                })
                                .IfChangePageState(false)
                                .IfShowSnackbar(true)
                                .OnFail(_ =>
                                {
                                    // On a failed fetch the sheet is closed again, so it is not
                                    // left open with no offices.
                                    BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
                                    return Task.CompletedTask;
                                }), this);

                        IsOfficesLoading = false;
                    })
                }
            };
        }

        /// <summary>
        /// This is a pass-through to the service rather than a reactive property, so the view sees
        /// a new value only after PredatorServiceQrCodeChanged raises the change.
        /// </summary>
        public Uri QrCodeUri => _predatorService.QrCodeUri;

        [Reactive]
        public ObraNexOfficeViewModel[] Offices { get; private set; }

        [Reactive]
        public bool IsOfficesLoading { get; private set; }

        public event EventHandler BottomSheetShouldAppearEvent;
        public event EventHandler BottomSheetShouldDismissEvent;

        public override void OnResume()
        {
            base.OnResume();
            // Re-runs the appearing logic after a resume, which subscribes again and restarts the
            // service.
            OnAppearing();
        }

        public override async Task OnAppearing()
        {
            // OnAppearing can run several times, from a resume or from the alert's retry action.
            // Removing the handler before adding it keeps exactly one subscription.
            _predatorService.QrCodeChanged -= PredatorServiceQrCodeChanged;
            _predatorService.QrCodeChanged += PredatorServiceQrCodeChanged;

            // StartAsync receives two callbacks. The first navigates back. The second shows a
            // retry alert: accepting re-runs OnAppearing, and closing navigates back.
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                    _predatorService.StartAsync(() => NavigationService.NavigateBackAsync(true),
                                                () => DialogService.DisplayModernAlertAsync(image: null, title: "Произошла ошибка",
                                                                                            message: "Попробуйте через несколько минут",
                                                                                            accept: "Повторить",
                                                                                            cancel: "Закрыть",
                                                                                            acceptAction: () => OnAppearing(),
                                                                                            cancelAction: () => NavigationService.NavigateBackAsync(true))))
                .IfChangePageState(false)
                .IfShowSnackbar(false), this);

            await base.OnAppearing();
        }

        public override Task OnDisappearing()
        {
            _predatorService.QrCodeChanged -= PredatorServiceQrCodeChanged;

            // StopAsync is started without being awaited, so base.OnDisappearing runs without
            // waiting for the stop to finish.
            ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(_predatorService.StopAsync)
                                                  .IfChangePageState(false)
                                                  .IfShowSnackbar(false), this);

            return base.OnDisappearing();
        }

        private void PredatorServiceQrCodeChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(QrCodeUri));
        }
    }
}
