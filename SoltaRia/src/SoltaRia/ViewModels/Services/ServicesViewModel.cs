/*
 * Builds and drives the services tab: a list of tappable service tiles, each of which opens a
 * page, a browser, a web view or a bottom sheet. The constructor creates the commands first, then
 * subscribes to property-storage changes, then builds the tile list. Each tile holds a reference
 * to the shared ServiceItemTapCommand, which routes a tap by the tile's AppServiceType.
 * SetServicesCollection runs once at construction and again on every storage property change,
 * applying visibility flags and role rules. The list is replaced only when it actually differs.
 * The two bottom-sheet events let a listener show the sheet on a gateway tap and dismiss it when
 * the page disappears.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using DataModel.Responses.MobileApplicationConfig;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Services
{
    /// <summary>
    /// Page view model for the services tab. It implements the tab appearing contract and raises
    /// the bottom-sheet appear and dismiss events.
    /// </summary>
    public class ServicesViewModel : PageVM, ITabPageViewModel, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        #region -- Private helpers --

        /// <summary>
        /// Read by SetServicesCollection for section visibility flags. Its PropertyChanged event
        /// triggers a list rebuild until Dispose unsubscribes.
        /// </summary>
        private readonly IPropertiesStorageService _propertiesStorageService;
        /// <summary>
        /// Used only by the Coworking tap, to decide between the reservations page and the search
        /// page.
        /// </summary>
        private readonly ICoworkingLogic _coworkingLogic;
        /// <summary>
        /// Applies role rules to the freshly built tile list before it is compared and published.
        /// </summary>
        private readonly IRoleService _roleService;
        /// <summary>
        /// Read only for the "last-canteen" JSON entry when the Canteens tile is tapped.
        /// </summary>
        private readonly IPreferencesService _preferencesService;
        /// <summary>
        /// Backing field for ServiceCollection. It stays null until the first SetServicesCollection
        /// call, and that null forces the first assignment.
        /// </summary>
        private ObservableCollection<ServiceItemViewModel> _serviceCollection;

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Shared by every tile. Each ServiceItemViewModel receives this same instance, so it must
        /// be assigned before SetServicesCollection runs.
        /// </summary>
        public ICommand ServiceItemTapCommand { get; private set; }
        /// <summary>
        /// Bound to the single toolbar item built in the constructor.
        /// </summary>
        public ICommand OpenServiceSettingsCommand { get; private set; }
        /// <summary>
        /// Built through the base BuildPageVmCommand and not wrapped in the MinorLoading handling
        /// used by the tap command.
        /// </summary>
        public ICommand OpenUniversalGatewayDocumentsCommand { get; }
        public ICommand OpenUniversalGatewayPackagesCommand { get; }

        /// <summary>
        /// Raised only by a UniversalGateway tap. Here the tap does not navigate; showing the sheet
        /// is left to the listener.
        /// </summary>
        public event EventHandler BottomSheetShouldAppearEvent;
        /// <summary>
        /// Raised from OnDisappearing so an open sheet does not outlive the page.
        /// </summary>
        public event EventHandler BottomSheetShouldDismissEvent;

        #endregion

        #region -- Constructor --

        /// <summary>
        /// The mobileApplicationConfigService is Lazy and its Value is read only inside the Nordavo
        /// tap cases, so the config service is not resolved unless one of those tiles is tapped.
        /// xamarinEssentialsWrapper and trackingService are captured only by the command lambdas
        /// and are not stored in fields.
        /// </summary>
        public ServicesViewModel(INavigationService navigationService,
                                 IDialogService dialogService,
                                 IDebuggerService debuggerService,
                                 IAnalyticsService analyticsService,
                                 IPropertiesStorageService propertiesStorageService,
                                 ICoworkingLogic coworkingLogic,
                                 IRoleService roleService,
                                 IXamarinEssentialsWrapper xamarinEssentialsWrapper,
                                 ITrackingService trackingService,
                                 IPreferencesService preferencesService,
                                 Lazy<IMobileApplicationConfigService> mobileApplicationConfigService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _propertiesStorageService = propertiesStorageService;
            _coworkingLogic = coworkingLogic;
            _roleService = roleService;
            _preferencesService = preferencesService;

            // Async lambda behind a synchronous ICommand: Execute returns at the first await, so
            // exceptions after that point are not returned to the caller. CanExecute is checked
            // again inside the body because Command does not enforce it when Execute is called
            // directly.
            ServiceItemTapCommand = new Command<ServiceItemViewModel>(async item =>
            {
                if (ServiceItemTapCommand.CanExecute(item))
                {
                    // MinorLoading is kept for the whole switch and reset to Default only after
                    // tracking. Cases that await their navigation therefore keep the loading state
                    // until that navigation completes.
                    State = PageStateType.MinorLoading;

                    // If AppServiceModel is null the switch value is null, no case matches, and
                    // the default branch does nothing. Tracking still runs afterwards.
                    switch (item.AppServiceModel?.AppServiceType)
                    {
                        case AppServiceType.Remedy:
                            await NavigationService.NavigateAsync(PageType.RemedyPage, true, true);
                            break;
                        case AppServiceType.RemedyTb:
                            await NavigationService.NavigateAsync(PageType.RemedyTbMassIncidents, true, true);
                            break;
                        case AppServiceType.HelpDesk:
                            await NavigationService.NavigateAsync(PageType.MyRequestListPage, true, true);
                            break;
                        case AppServiceType.Coworking:
                            {
                                // The coworking lookup is the only step here that calls the
                                // network. It runs through the base ExceptionHandler, so a failure
                                // there ends in the handler's snackbar instead of escaping the
                                // command.
                                var coworkingAction = new ViewModelPerformableAction(async () =>
                                {
                                    // Uses the page's CancellationToken, so leaving the page can
                                    // cancel the reservation lookup.
                                    var coworkingReservations = await _coworkingLogic.GetMyReservationsAsync(CancellationToken);
                                    // If reservations exist, they are passed as the navigation
                                    // parameter to CoworkingPage. An empty result opens the search
                                    // page instead.
                                    if (coworkingReservations.Any())
                                    {
                                        // This lambda uses the constructor's navigationService
                                        // argument, not the NavigationService property that the
                                        // other cases use.
                                        await navigationService.NavigateAsync(PageType.CoworkingPage, coworkingReservations, true, true);
                                    }
                                    else
                                    {
                                        await navigationService.NavigateAsync(PageType.CoworkingSearchPage, true, true);
                                    }
                                });
                                // Page state is left to the surrounding command, which already set
                                // MinorLoading and resets it to Default after the switch.
                                coworkingAction.IfChangePageState(false);
                                coworkingAction.IfShowSnackbar(true);
                                await ExceptionHandler.PerformCatchableTask(coworkingAction, this, null);
                                break;
                            }
                        case AppServiceType.Hotline:
                            await NavigationService.NavigateAsync(PageType.HotlinePage, ContactWithTypes.Hotline, true, true);
                            break;
                        case AppServiceType.Compliance:
                            await NavigationService.NavigateAsync(PageType.CompliancePage, true, true);
                            break;
                        case AppServiceType.Reports:
                            await NavigationService.NavigateAsync(PageType.ReportsPage, true, true);
                            break;
                        case AppServiceType.HR:
                            await NavigationService.NavigateAsync(PageType.HRServices, true, true);
                            break;
                        case AppServiceType.Approvals:
                            await NavigationService.NavigateAsync(PageType.ApprovalsPage, true, true);
                            break;
                        case AppServiceType.ToDoList:
                            await NavigationService.NavigateAsync(PageType.ToDoListPage, true, true);
                            break;
                        case AppServiceType.Karma:
                            await NavigationService.NavigateAsync(PageType.Karma, true, true);
                            break;
                        case AppServiceType.Ida:
                            await NavigationService.NavigateAsync(PageType.IdaMainPage, true, true);
                            break;
                        case AppServiceType.UniversalGateway:
                            // Raising the event is synchronous and nothing is awaited, so State
                            // returns to Default almost immediately.
                            BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
                            break;
                        case AppServiceType.HdChatBot:
                            await NavigationService.NavigateAsync(PageType.HelpDeskChatBotPage, true, true);
                            break;
                        case AppServiceType.Vacations:
                            await NavigationService.NavigateAsync(PageType.Vacations, true, true);
                            break;
                        case AppServiceType.Print:
                            await NavigationService.NavigateAsync(PageType.Print, true, true);
                            break;
                        case AppServiceType.ServiceDesk:
                            await NavigationService.NavigateAsync(PageType.ServiceDesk, true, true);
                            break;
                        case AppServiceType.Education:
                            // Opens the external page in the system-preferred browser mode instead
                            // of inside the app.
                            await xamarinEssentialsWrapper.OpenAsync("https://education.example/", new BrowserLaunchOptions { LaunchMode = BrowserLaunchMode.SystemPreferred });
                            break;
                        case AppServiceType.Suz:
                            await xamarinEssentialsWrapper.OpenAsync("https://suz-app.example/", new BrowserLaunchOptions { LaunchMode = BrowserLaunchMode.SystemPreferred });
                            break;
                        case AppServiceType.BusinessTrips:
                            await NavigationService.NavigateAsync(PageType.BusinessTrips, true, true);
                            break;
                        case AppServiceType.Transfer:
                            await NavigationService.NavigateAsync(PageType.TransferOrdersPage, true, true);
                            break;
                        case AppServiceType.Canteens:
                            {
                                // Reads the last selected canteen, stored as JSON under
                                // "last-canteen". When it is present the user goes straight to
                                // that canteen's details; when it is null the full canteen list
                                // opens.
                                var lastCatneenResponse = _preferencesService.GetJson<DataModel.Responses.Canteens.CanteenResponse>("last-canteen");
                                if (lastCatneenResponse != null)
                                {
                                    await NavigationService.NavigateAsync(PageType.CanteenDetails, lastCatneenResponse, true, true);
                                }
                                else
                                {
                                    await NavigationService.NavigateAsync(PageType.Canteens, true, true);
                                }

                                break;
                            }
                        case AppServiceType.PpInfo:
                            await NavigationService.NavigateAsync(PageType.PpInfoFavourites, true, true);
                            break;
                        case AppServiceType.NordavoParkingPassport:
                            // The null-conditional chain means Then is reached only when the
                            // configuration, its StaticLinks and the URL are all non-null.
                            // Otherwise the tap does nothing visible.
                            mobileApplicationConfigService.Value.Configuration?.StaticLinks?.NordavoParkingPassportUrl?.Then(url =>
                            {
                                // OpenAsync is not awaited inside the Then callback, so the
                                // command goes on to tracking and resets State without waiting for
                                // the browser.
                                xamarinEssentialsWrapper.OpenAsync(url, new BrowserLaunchOptions { LaunchMode = BrowserLaunchMode.SystemPreferred });
                            });

                            break;
                        case AppServiceType.NordavoBooking:
                            // Unlike the parking passport case, which uses the system browser,
                            // this URL opens in the in-app WebViewPage. The navigation call is not
                            // awaited.
                            mobileApplicationConfigService.Value.Configuration?.StaticLinks?.NordavoBookingUrl?.Then(url =>
                            {
                                NavigationService.NavigateAsync(PageType.WebViewPage, new WebViewVMLink(new UrlWebViewSource()
                                {
                                    Url = url
                                }, false),
                                    true,
                                    true);
                            });
                            break;
                        case AppServiceType.NordavoAdaptationPortal:
                            // Same in-app WebViewPage path as the booking case, fed by the
                            // adaptation-portal URL from the same StaticLinks config.
                            mobileApplicationConfigService.Value.Configuration?.StaticLinks?.NordavoAdaptationPortalUrl?.Then(url =>
                            {
                                NavigationService.NavigateAsync(PageType.WebViewPage, new WebViewVMLink(new UrlWebViewSource()
                                {
                                    Url = url
                                }, false),
                                    true,
                                    true);
                            });
                            break;
                        case AppServiceType.Teleport:
                            await NavigationService.NavigateAsync(PageType.TeleportOrders, true, true);
                            break;
                        default:
                            break;

                    }

                    // Runs for every tap that passes CanExecute, including default and no-op
                    // cases. With a null AppServiceModel the label passed is null.
                    trackingService.TrackEvent(TrackEventNameType.EventOnTouch, TrackEventType.EventClick, item.AppServiceModel?.AppServiceType.ToString());


                    State = PageStateType.Default;
                }
            }, item => CommandCanExecute());

            // Opens the settings list modally and passes this view model's runtime type as the
            // navigation parameter.
            OpenServiceSettingsCommand = new Command(async () =>
            {
                // Same re-check pattern as the tap command, because Command does not enforce
                // CanExecute on direct Execute calls.
                if (OpenServiceSettingsCommand.CanExecute(null))
                {
                    State = PageStateType.MinorLoading;

                    await NavigationService.NavigateModalAsync(PageType.SettingsListPage, GetType(), true);

                    State = PageStateType.Default;
                }
            }, CommandCanExecute);

            // Both gateway commands are kept for the bottom sheet; the tap command itself does not
            // use them.
            OpenUniversalGatewayDocumentsCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.UgSearchDocumentPackagesPage, true, true));
            OpenUniversalGatewayPackagesCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.UgPackagesPage, true, true));

            // Subscribes after all commands exist. A handler that fired earlier would rebuild
            // tiles whose ServiceTapCommand is still null.
            _propertiesStorageService.PropertyChanged += AppPropertyChanged;

            // The toolbar icon is tinted before it is wrapped in the toolbar item.
            var settingsIcon = AppSvgImage.IcSettings;
            settingsIcon.SetTintColor(AppColor.Navy);
            
            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(settingsIcon)
                {
                    Command = OpenServiceSettingsCommand
                }
            };

            // Must run last in the constructor because each tile copies the ServiceItemTapCommand
            // reference at build time.
            SetServicesCollection();
        }

        #endregion

        #region -- Public helpers --

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even for the same reference.
        /// SetServicesCollection therefore guards with a sequence comparison before assigning.
        /// </summary>
        public ObservableCollection<ServiceItemViewModel> ServiceCollection
        {
            get => _serviceCollection;
            set
            {
                _serviceCollection = value;

                OnPropertyChanged(nameof(ServiceCollection));
            }
        }

        #endregion

        #region -- ITabPageViewModel implementation --

        /// <summary>
        /// Counter used by the ITabPageViewModel default logic to decide whether appearing work
        /// should start.
        /// </summary>
        public int AppearingCount { get; set; }

        /// <summary>
        /// The override goes through the interface helper instead of running base appearing work
        /// directly, so the counting logic decides whether StartOnAppearingAsync is called.
        /// </summary>
        public override Task OnAppearing() => ((ITabPageViewModel)this).CountAndStartAppearingIfNeededAsync();

        /// <summary>
        /// Calls base.OnAppearing directly. Calling OnAppearing here would re-enter the counting
        /// override above.
        /// </summary>
        public Task StartOnAppearingAsync() => base.OnAppearing();

        public override Task OnDisappearing()
        {
            // Raised before base disappearing logic so the sheet is dismissed while the page is
            // still in its appeared state.
            BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);

            return base.OnDisappearing();
        }
        #endregion

        #region -- Private helpers --

        protected override Task Dispose(bool disposing)
        {
            // The storage service's event holds a reference to this view model. Unsubscribing lets
            // the view model be collected and stops rebuilds after disposal.
            _propertiesStorageService.PropertyChanged -= AppPropertyChanged;

            return base.Dispose(disposing);
        }

        /// <summary>
        /// Ignores which property changed: any change triggers a full rebuild, and the comparison
        /// in SetServicesCollection absorbs changes that have no effect.
        /// </summary>
        private void AppPropertyChanged(object sender, Tuple<string, object> e) => SetServicesCollection();

        /// <summary>
        /// Builds the tiles in a fixed order, which is the order they are displayed in. Flag-gated
        /// tiles are added only when their stored flag is exactly true, so a false or missing
        /// (null) flag hides them.
        /// </summary>
        private void SetServicesCollection()
        {
            var list = new List<ServiceItemViewModel>();

            // Comparing with == true on a nullable bool treats null the same as false, so an unset
            // flag hides the section.
            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.ApprovalsSectionVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.Approvals),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.IncidentSectionVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.Remedy),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.RemedyTbSectionVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.RemedyTb),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            // Tiles added without a flag check are always present before the role rules run.
            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.HelpDesk),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.ServiceDesk),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Hotline),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.HdChatBot),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Print),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Compliance),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.HR),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Vacations),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Ida),
                ServiceTapCommand = ServiceItemTapCommand
            });
            
            // Coworking and UniversalGateway use the same opt-in rule: shown only when the flag is
            // stored as true.
            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.CoworkingSectionVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.Coworking),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.UniversalGatewaySectionVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.UniversalGateway),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Education),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Reports),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.ToDoList),
                ServiceTapCommand = ServiceItemTapCommand
            });

            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.SuzSectionVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.Suz),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Karma),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.BusinessTrips),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Transfer),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Canteens),
                ServiceTapCommand = ServiceItemTapCommand
            });

            // This flag is the one exception to opt-in: ?? true shows PpInfo when the value is
            // null. Traced: null gives true (shown), false gives false (hidden), and true gives
            // true (shown).
            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.PpInfoVisibility)) ?? true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.PpInfo),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            // The parking passport tile is opt-in, but a tap still does nothing when the config
            // holds no URL for it.
            if (_propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.NordavoParkingPassportVisibility))
                == true)
            {
                list.Add(new ServiceItemViewModel
                {
                    AppServiceModel = new AppServiceModel(AppServiceType.NordavoParkingPassport),
                    ServiceTapCommand = ServiceItemTapCommand
                });
            }

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.NordavoBooking),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.NordavoAdaptationPortal),
                ServiceTapCommand = ServiceItemTapCommand
            });

            list.Add(new ServiceItemViewModel
            {
                AppServiceModel = new AppServiceModel(AppServiceType.Teleport),
                ServiceTapCommand = ServiceItemTapCommand
            });
            
            // Role rules are applied to the list after all visibility flags. Any change they make
            // to the list is what gets compared and published below.
            _roleService.ApplyRules(list);

            // A new collection is published only on the first call (field still null) or when the
            // comparer finds a difference. For example, an unrelated property change that yields
            // the same tiles in the same order causes no reassignment and no UI refresh.
            if (_serviceCollection == null || !_serviceCollection.SequenceEqual(list, new ServiceItemViewModelComparer()))
            {
                // A new ObservableCollection replaces the old one instead of being edited in
                // place, so bound views see a single PropertyChanged for ServiceCollection.
                ServiceCollection = new ObservableCollection<ServiceItemViewModel>(list);
            }
        }

        #endregion
    }
}
