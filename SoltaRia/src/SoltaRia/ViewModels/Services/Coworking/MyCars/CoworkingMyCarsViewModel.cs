/*
 * Backs the page that lists the user's saved coworking cars. On appearing it loads the cars, wraps
 * each in a CoworkingCarItemViewModel and switches the page to Default or Empty. Checking any car
 * enables Continue, which opens the base class's reservation prompt built from the checked car's
 * details. Removing a car either deletes it and reloads the list or, when the car cannot be
 * updated, offers a Service Desk link. IsShowingInfoBottom chooses whether the shared bottom sheet
 * shows info text or the prompt. Link.NewCar, when set on return, preselects that car and opens
 * the prompt.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ReactiveUI;

namespace SoltaRia.ViewModels.Services.Coworking.MyCars
{
    public class CoworkingMyCarsViewModel : CoworkingReservationPromptViewModel
    {
        /// <summary>
        /// Key handed to BottomSheetShouldAppear when the info toolbar item is tapped.
        /// </summary>
        public const string BOTTOM_SHEET_INFO = "info";

        private readonly ICoworkingLogic _coworkingLogic;
        private readonly IMobileApplicationConfigService _config;

        public CoworkingMyCarsViewModel(IPoliciesCache policiesCache,
                                        ICoworkingLogic coworkingLogic,
                                        IRateAppService rateAppService,
                                        NavigationExtensions navigationExtensions,
                                        INavigationService navigationService,
                                        IDialogService dialogService,
                                        IDebuggerService debuggerService, 
                                        IAnalyticsService analyticsService,
                                        ILinkHandlerService linkHandlerService,
                                        IMobileApplicationConfigService config)
            : base(policiesCache, coworkingLogic, rateAppService, navigationExtensions, navigationService, dialogService, debuggerService, analyticsService)
        {
            _coworkingLogic = coworkingLogic;
            _config = config;

            // The same Link object is passed to the add page, and LoadMyCarsAsync later checks it
            // for NewCar.
            AddTapCommand = new Command(() => NavigationService.NavigateAsync(PageType.CoworkingAddCarPage, Link));
            RemoveTapCommand = new AwaitableCommand<CoworkingCarItemViewModel>(async item =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Only cars flagged as updatable are deleted in the app. Others get an alert
                    // whose accept button opens the Service Desk template link.
                    if (item.CanBeUpdated)
                    {
                        if (await DialogService.DisplayModernAlertAsync(
                            image: null,
                            accept: "Да",
                            title: $"Удалить авто?",
                            message: null,
                            cancel: "Отмена"))
                        {
                            // Set by hand because the wrapper below is told not to change page
                            // state.
                            State = PageStateType.MinorLoading;

                            await _coworkingLogic.DeleteMyCarAsync(item.CarId, CancellationToken);
                            // Reloading replaces MyCars, which recomputes IsAddVisible, the
                            // Empty/Default state and the continue button.
                            await LoadMyCarsAsync();

                            dialogService.ShowSnackbar("Автомобиль удален");
                        }
                    }
                    else
                    {
                        if (await DialogService.DisplayModernAlertAsync(
                            AppPNGImage.IcEmojiCardIndexDividers, 
                            "Хотите удалить авто?", 
                            "Для этого отправьте заявку на\u00A0его\u00A0удаление через\u00A0Service Desk", 
                            "Открыть шаблон", 
                            "Отмена"))
                        {
                            await linkHandlerService.OpenUriAsync(_config.Configuration.StaticLinks.MyCarDeleteServiceDeskUrl, CancellationToken);
                        }
                    }
                })
                .IfChangePageState(false)
                .IfShowSnackbar(), this);

                // Runs after the wrapped action whether the dialog was accepted or not. It
                // replaces MinorLoading with Default or Empty, based on the current MyCars.
                State = GetDefaultState();
            });

            ContinueTapCommand = new Command(() =>
            {
                // Switches the sheet to prompt content before it is shown.
                IsShowingInfoBottom = false;
                ShowPromptBottomSheetDialog();
            });

            NavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(args =>
            {
                // Examples: an absolute "https" URL passes both checks and is intercepted. A
                // "mailto" URL is absolute but fails the scheme check. A relative URL is not
                // absolute, so it also loads natively. StartsWith("http") matches both "http" and
                // "https".
                var urlIsValid = Uri.TryCreate(args.Url, UriKind.RelativeOrAbsolute, out var uri);
                var isHttp = uri?.IsAbsoluteUri == true && uri.Scheme.StartsWith("http", StringComparison.OrdinalIgnoreCase);
                var shouldInterceptLink = urlIsValid && isHttp;

                if (!shouldInterceptLink)
                {
                    // Don't intercept link
                    return Task.CompletedTask;
                }

                // Cancel native navigation and open using LinkHandlerService instead
                args.Cancel = true;

                return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                    () => linkHandlerService.OpenUriAsync(args.Url))
                .IfChangePageState(false)
                .IfShowSnackbar(), this);
            });

            ToolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>
            {
                new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem(AppSvgImage.IcInfoCircle)
                {
                    Command = new Command(() =>
                    {
                        IsShowingInfoBottom = true;
                        BottomSheetShouldAppear?.Invoke(BOTTOM_SHEET_INFO);
                    })
                }
            };

            // IsAddVisible is computed, so it needs a manual change notification. This fires when
            // the MyCars reference is replaced, not when items are added to the same collection.
            this.WhenAnyValue(vm => vm.MyCars)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(IsAddVisible));
                });
        }

        [Reactive]
        public ObservableCollection<CoworkingCarItemViewModel> MyCars { get; private set; }

        /// <summary>
        /// True while the bottom sheet shows the info text (its title is kept only then), false for the reservation prompt.
        /// </summary>
        [Reactive]
        public bool IsShowingInfoBottom { get; private set; }

        public ICommand AddTapCommand { get; }

        public ICommand RemoveTapCommand { get; }

        public ICommand ContinueTapCommand { get; }

        public ICommand NavigatingCommand { get; }

        /// <summary>
        /// Lifted comparison: if MyCars, the configuration or the limit is null, the result is
        /// false and adding is hidden. With a limit of 3, two cars give true and three give false.
        /// </summary>
        public bool IsAddVisible =>
            MyCars?.Count < _config.Configuration?.Properties.CoworkingMaxSavedCars;

        public string MyCarsInfo => _config.Configuration?.Properties.CoworkingMyCarsInfo;

        /// <summary>
        /// False for a null list and for a list with no checked item.
        /// </summary>
        public bool IsContinueBtnEnabled => MyCars?.Any(car => car.IsChecked) == true;

        /// <summary>
        /// Reports the first checked car for the reservation prompt. The tuple positions receive
        /// the car's model, registration number and id, in that order. With nothing checked it
        /// returns default, so all three strings are null.
        /// </summary>
        protected override (string parkingId, string licensePlate, string licensePlateCode) ParkingDetails
        {
            get
            {
                var checkedCar = MyCars.FirstOrDefault(car => car.IsChecked);

                if (checkedCar is null)
                {
                    return default;
                }

                return (checkedCar.CoworkingCar.Model, checkedCar.CoworkingCar.RegistrationNumber, checkedCar.CoworkingCar.Id);
            }
        }

        public override async Task OnAppearing()
        {
            // Full-page loading here; LoadMyCarsAsync's wrapper is allowed to change the page
            // state on failure.
            State = PageStateType.Loading;

            await LoadMyCarsAsync();

            // The base logic runs only after the car list has been loaded.
            await base.OnAppearing();
        }

        private async Task LoadMyCarsAsync()
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Item view models are rebuilt on every load, so earlier checks are lost; only the
                // newly added car gets checked below.
                var myCars = (await _coworkingLogic.GetMyCarsAsync(CancellationToken))
                    .Select(car => new CoworkingCarItemViewModel(car))
                    .ToObservableCollection();

                // If we selected a new car in the Add Car page
                if (Link?.NewCar != null)
                {
                    // Ids are matched ignoring case.
                    var newCar = myCars.FirstOrDefault(car => 
                        car.CarId.Equals(Link.NewCar.Id, StringComparison.InvariantCultureIgnoreCase));

                    if (newCar != null)
                    {
                        // Check the newly added car
                        newCar.IsChecked = true;

                        // Clear NewCar to avoid accidentially showing the prompt again when pressing back
                        Link.NewCar = null;

                        IsShowingInfoBottom = false;
                        ShowPromptBottomSheetDialog();
                    }
                }

                // Assigning raises the reactive notification, which in turn triggers the
                // IsAddVisible update subscribed in the constructor.
                MyCars = myCars;

                // Each fresh item re-raises IsContinueBtnEnabled whenever its IsChecked changes.
                // Without this, the button state would not follow taps.
                MyCars.ForEach(carItemViewModel =>
                {
                    carItemViewModel
                        .WhenAnyValue(vm => vm.IsChecked)
                        .Subscribe(_ =>
                        {
                            OnPropertyChanged(nameof(IsContinueBtnEnabled));
                        });
                });

                State = GetDefaultState();
            })
            .IfChangePageState(true)
            .IfShowSnackbar(), this);
        }

        /// <summary>
        /// Besides returning the value, this also assigns State itself. A null or empty list gives
        /// Empty, and one or more cars give Default.
        /// </summary>
        private PageStateType GetDefaultState() => State = MyCars?.Any() == true ? PageStateType.Default : PageStateType.Empty;
    }
}
