/*
 * Backs a compliance information page and fills it on first appearance. It loads compliance
 * events, fetches the user's departments through a cached policy call, and picks the definition
 * text, directory tiles, risk list, comics flag and video by the first department's id. Every tap
 * command sets State to MinorLoading while it navigates or sends mail, then sets it back to
 * Default. A bottom sheet is opened and closed only through two events, which the info toolbar
 * button raises, and which is also raised once automatically on a first visit. `_allEvents` holds
 * every event, while `EventsCollection` holds a preview of at most two.
 */
using DataModel.Directory2;
using DataModel.Responses.Compliance;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.Views.Services.Compliance;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DataModel.Responses.Directory;
using Xamarin.Essentials;
using System.IO;
using DataModel.Enums.Compliance;

namespace SoltaRia.ViewModels.Services.Compliance
{
    /// <summary>
    /// The two bottom sheet interfaces are served by raising `BottomSheetShouldAppearEvent` and
    /// `BottomSheetShouldDismissEvent`, so the view that subscribes decides how the sheet is shown.
    /// </summary>
    public class ComplianceViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IEmailLogic _emailLogic;
        private readonly IComplianceLogic _complianceLogic;
        private readonly IDirectoryLogic2 _directoryLogic;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly IPropertiesStorageService _propertiesStorageService;
        /// <summary>
        /// Set by `LoadVideoAsync` and read by `OpenVideoCommand`. It stays null until the video
        /// request succeeds, and the command does nothing while it is null.
        /// </summary>
        private ComplianceVideoItemResponse _video;

        [Reactive]
        public bool HasComics { get; private set; }

        [Reactive]
        public bool IsLoadingVideo { get; set; }

        [Reactive]
        public ImageSource Poster { get; set; }

        /// <summary>
        /// Full list of event view models built in `GetServiceInfo`, used by the "view all" page.
        /// `EventsCollection` shows only its first two entries.
        /// </summary>
        private List<ComplianceEventViewModel> _allEvents = new List<ComplianceEventViewModel>();

        /// <summary>
        /// True only when there are more events than the two-item preview. For example, 5 events
        /// give true and 2 give false. A null list compares as false.
        /// </summary>
        public bool IsShowAllEventsPossible => _allEvents?.Count > 2;

        private ObservableCollection<ComplianceEventViewModel> _eventsCollection = new ObservableCollection<ComplianceEventViewModel>();
        public ObservableCollection<ComplianceEventViewModel> EventsCollection
        {
            get => _eventsCollection;
            // `HasEvents` is computed from this field, so its change notification is raised here
            // together with the collection's own.
            set
            {
                _eventsCollection = value;
                OnPropertyChanged(nameof(EventsCollection));
                OnPropertyChanged(nameof(HasEvents));
            }
        }

        public bool HasEvents => _eventsCollection?.Count > 0;

        public ObservableCollection<ComplianceHelpItemViewModel> HelpItemsCollection { get; private set; } = new ObservableCollection<ComplianceHelpItemViewModel>();
        public ObservableCollection<ComplianceDirectoryItemViewModel> DirectoryItemsCollection { get; } = new ObservableCollection<ComplianceDirectoryItemViewModel>();

        [Reactive]
        public ObservableCollection<KeyValuePair<int, string>> RisksMinimizationCollection { get; set; }

        [Reactive]
        public string ComplianceDefinition { get; set; }

        public ICommand OpenInfoCommand { get; }

        public ICommand CloseInfoButtonCommand { get; }

        public ICommand ViewAllEventsCommand { get; }

        public ICommand EventTapCommand { get; }

        public ICommand HelpItemTapCommand { get; }

        public ICommand DirectoryItemTapCommand { get; private set; }
        public ICommand OpenVideoCommand { get; }
        public ICommand ComicsTapCommand { get; }

        public event EventHandler BottomSheetShouldAppearEvent;
        public event EventHandler BottomSheetShouldDismissEvent;

        public ComplianceViewModel(
            SoltaRia.Services.Interfaces.INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogic,
            IComplianceLogic complianceLogic,
            IPropertiesStorageService propertiesStorageService,
            IDirectoryLogic2 directoryLogic,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IReadOnlyPolicyRegistry<string> policyRegistries) 
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _policyRegistries = policyRegistries;
            _emailLogic = emailLogic;
            _complianceLogic = complianceLogic;
            _propertiesStorageService = propertiesStorageService;
            _directoryLogic = directoryLogic;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;

            // Both info commands only raise events. With no subscriber, the null-conditional call
            // makes them do nothing.
            OpenInfoCommand = new Command(() =>
            {
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
            });
            CloseInfoButtonCommand = new Command(() =>
            {
                BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
            });

            OpenVideoCommand = BuildPageVmCommand(async () =>
            {
                if (_video == null)
                {
                    return;
                }

                // State is reset only after `NavigateAsync` completes.
                State = PageStateType.MinorLoading;

                var linkModel = new WebViewVMLink(_video.Link, false)
                {
                    Title = _video.Name
                };
                await NavigationService.NavigateAsync(PageType.WebViewPage, linkModel, true, true);

                State = PageStateType.Default;

            }, null);

            ComicsTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await NavigationService.NavigateAsync(PageType.ComplianceComicsPage, true, true);
                State = PageStateType.Default;

            }, null);

            ViewAllEventsCommand = new Command(
                execute: async () => 
                {
                    // Checked again inside execute because the command can be invoked without the
                    // view consulting `CanExecute` first.
                    if (!ViewAllEventsCommand.CanExecute(null))
                    {
                        return;
                    }

                    State = PageStateType.MinorLoading;

                    // Copies all events, not only the two previewed ones, into a collection typed
                    // for the generic show-all list page.
                    ObservableCollection<BaseViewModel> viewModels = new ObservableCollection<BaseViewModel>(_allEvents ?? new List<ComplianceEventViewModel>());

                    // Every row of the show-all page is a `ComplianceEventView` in a `ViewCell`.
                    // It is padded 16 horizontally and 6 vertically.
                    DataTemplate eventTemplate = new DataTemplate(() =>
                    {
                        var eventCell = new ViewCell()
                        {
                            View = new ComplianceEventView()
                            {
                                Padding = new Thickness(16, 6)
                            }
                        };
                        return eventCell;
                    });

                    await NavigationService.NavigateAsync(PageType.ShowAllListPage, 
                        new ShowAllVMLink(viewModels, eventTemplate) 
                        { 
                            Title = "Комплаенс"
                        }, true, true);

                    State = PageStateType.Default;
                },
                canExecute: CommandCanExecute);

            EventTapCommand = new Command<ComplianceEventViewModel>(
                execute: async (item) =>
                {
                    if (!EventTapCommand.CanExecute(item))
                    {
                        return;
                    }

                    State = PageStateType.MinorLoading;

                    // The event view model's flag selects the path. It either offers to mail the
                    // event's URL or opens the details page with the raw response.
                    if (item.IsEventShouldBeSentToEmail)
                    {
                        await TryToSendLinkToEmail(item.ComplianceEvent);
                    }
                    else
                    {
                        await NavigationService.NavigateAsync(PageType.ComplianceEventDetailsPage, item.ComplianceEvent, true, true);
                    }

                    State = PageStateType.Default;
                },
                canExecute: (item) => 
                {
                    return CommandCanExecute();
                });

            HelpItemTapCommand = new Command<ComplianceHelpItemViewModel>(
                execute: async (item) =>
                {
                    if (!HelpItemTapCommand.CanExecute(item))
                    {
                        return;
                    }

                    State = PageStateType.MinorLoading;

                    // The item's position selects the page: index 0 opens the first help page and
                    // index 1 the second. Any other index, such as -1 for an item not in the
                    // collection, navigates nowhere but still cycles State.
                    switch (HelpItemsCollection.IndexOf(item))
                    {
                        case 0:
                            await NavigationService.NavigateAsync(PageType.ComplianceHelpOnePage, true, true);
                            break;
                        case 1:
                            await NavigationService.NavigateAsync(PageType.ComplianceHelpTwoPage, true, true);
                            break;
                    }

                    State = PageStateType.Default;
                },
                canExecute: (item) =>
                {
                    return CommandCanExecute();
                });

            DirectoryItemTapCommand = new Command<ComplianceDirectoryItemViewModel>(
                execute: async (item) =>
                {
                    if (!DirectoryItemTapCommand.CanExecute(item))
                    {
                        return;
                    }

                    State = PageStateType.MinorLoading;

                    // Each directory tile carries its own target page type, given when the tile is
                    // built in `GetServiceInfo`.
                    await NavigationService.NavigateAsync(item.ItemPageType, true, true);

                    State = PageStateType.Default;
                },
                canExecute: (item) =>
                {
                    return CommandCanExecute();
                });

            // This runs after the commands are assigned, because the help items copy
            // `HelpItemTapCommand` by value and would otherwise hold null.
            FillHelpItemsCollection();
            SetToolbarItems();
        }
        public override async Task OnAppearing()
        {
            // Loading runs only while `PageDidAppear` is false. This matters because
            // `GetServiceInfo` appends to `DirectoryItemsCollection` rather than replacing it.
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;

                // Any exception from `GetServiceInfo` goes through the shared exception handler
                // instead of propagating out of `OnAppearing`.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(GetServiceInfo), this);

                await base.OnAppearing();
            }
        }

        private void FillHelpItemsCollection()
        {
            // The collection is replaced wholesale, so the view picks it up only if it binds after
            // construction.
            HelpItemsCollection = new ObservableCollection<ComplianceHelpItemViewModel>()
            {
                new ComplianceHelpItemViewModel()
                {
                    Title = "Если вы оказались в сложной бизнес-ситуации и не знаете, как поступить",
                    HelpItemTapCommand = HelpItemTapCommand
                },
                new ComplianceHelpItemViewModel()
                {
                    Title = "Если вам стало известно о нарушении Кодекса и/или комплаенс",
                    HelpItemTapCommand = HelpItemTapCommand
                }
            };
            // Marks the final entry, here the second of two, so the view can style the last row
            // differently.
            HelpItemsCollection[HelpItemsCollection.Count - 1].IsLast = true;
        }

        private void SetToolbarItems()
        {
            var svgSource = AppSvgImage.IcInfo;
            // Rewrites the SVG markup so the icon's white fill becomes black.
            svgSource.ReplaceStringMap = new Dictionary<string, string>()
            {
                { "fill=\"#FFFFFF\"", "fill=\"" + Color.Black.GetHex() + "\"" }
            };

            // The single toolbar button opens the info bottom sheet via `OpenInfoCommand`.
            ToolbarItems = new ObservableCollection<BaseToolbarItem>()
            {
                new BaseToolbarItem(svgSource)
                {
                    Command = OpenInfoCommand
                }
            };
        }

        private async Task TryToSendLinkToEmail(ComplianceEventResponse complianceEvent)
        {
            // The send proceeds only on an explicit "yes". A false result from the dialog returns
            // before any request is built.
            var result = await DialogService.DisplayAlert(
                null,
                $"Хотите отправить ссылку на почту", "Да", "Нет");

            if (result == false)
            {
                return;
            }

            var performableAction = new ViewModelPerformableAction(async () =>
            {
                // The mail body is the event's URL, or null when the event itself is null.
                await _emailLogic.SendAsync(new DataModel.Requests.Email.EmailRequestModel()
                {
                    Subject = "События комплаенс",
                    Text = complianceEvent?.Url,
                    From = "support@mail.example"
                }, CancellationToken);

                DialogService.ShowPlatformShortAlert("Ссылка успешно отправлена");

            });

            // The action is configured to show a snackbar and to leave page state alone. The
            // calling `EventTapCommand` already sets and resets State around this call.
            performableAction.IfShowSnackbar();
            performableAction.IfChangePageState(false);

            await ExceptionHandler.PerformCatchableTask(performableAction, this);
        }
        private async Task GetServiceInfo()
        {
            // A null event list is tolerated. The `Select` then yields null, which is replaced by
            // an empty list below.
            List<ComplianceEventResponse> allEvents = await _complianceLogic.GetEvents(CancellationToken);

            // Each event view model gets the page's `EventTapCommand`, so taps from both the
            // preview and the show-all page route back here.
            IEnumerable<ComplianceEventViewModel> allEventsViewModels = allEvents?.Select(x => new ComplianceEventViewModel(x)
            {
                EventTapCommand = EventTapCommand
            });

            if (allEventsViewModels == null)
            {
                allEventsViewModels = new List<ComplianceEventViewModel>();
            }

            _allEvents = new List<ComplianceEventViewModel>(allEventsViewModels);

            // The preview takes at most the first two events. `IsShowAllEventsPossible` is
            // computed, so it is announced manually after `_allEvents` changes.
            EventsCollection = new ObservableCollection<ComplianceEventViewModel>(_allEvents?.Take(2) ?? new List<ComplianceEventViewModel>());

            OnPropertyChanged(nameof(IsShowAllEventsPossible));

            // The directory call is wrapped by the async policy registered under the two-hour
            // cache key. The context is built from the user's login, and the request uses the
            // page's cancellation token.
            List<DepartmentModel> departments = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString()).ExecuteAsync(
                (context, token) => _directoryLogic.GetCompany(CancellationToken, UserContext.Login, true),
                PolicyContextBuilder.GetCompanyContext(UserContext.Login),
                CancellationToken);

            // Falls back to 0 when the list is null, empty, or its first entry is null. That sends
            // the code down the else branch below.
            int departmentId = departments?.FirstOrDefault()?.Id ?? 0;

            // This tile is added for every department, so it is always first. The list ends with
            // two or three tiles depending on the branch.
            DirectoryItemsCollection.Add(new ComplianceDirectoryItemViewModel(PageType.ComplianceDirectoryTwoPage)
            {
                Title = "Кодекс этики",
                Description = "Ключевые принципы ведения бизнеса",
                Image = AppPNGImage.IcEmojiCompass,
                ImageBackgroundColor = AppColor.CloudyBlue20,
                DirectoryItemTapCommand = DirectoryItemTapCommand
            });

            // Starts with three numbered items. The else branch appends a fourth, numbered 4.
            RisksMinimizationCollection = new ObservableCollection<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, "Соблюдать морально-этические нормы, принятые в обществе."),
                new KeyValuePair<int, string>(2, "Соблюдать законодательство."),
                new KeyValuePair<int, string>(3, "Соблюдать политики и процедуры компании.")
            };

            var definitionBuilder = new StringBuilder();
            // Only this department id gets the first definition text, with no comics, no extra
            // tile and no video. Any other id, including the fallback 0, gets the else branch.
            if (departmentId == 105212)
            {
                definitionBuilder.Append("Комплаенс - это продвижение и соблюдение принципов добросовестности и деловой этики в целях обеспечения ");
                definitionBuilder.Append("соответствия деятельности Компании требованиям, налагаемым на нее применимым российским и зарубежным законодательством, иными обязательными для ");
                definitionBuilder.Append("исполнения нормативными документами, соблюдения интересов стейкхолдеров и поддержания хорошей деловой репутации.");

                ComplianceDefinition = definitionBuilder.ToString();
            }
            else
            {
                HasComics = true;

                definitionBuilder.Append("Комплаенс - система мероприятий и процедур, разработанных Компанией для целей обеспечения соблюдения применимых к Компании законодательных и регуляторных требований,");
                definitionBuilder.Append(" а также положений и требований отраслевых сводов правил и организационных стандартов, локальных нормативных актов Компании,");
                definitionBuilder.Append(" стандартов по эффективному управлению организацией, наилучших практик в области соблюдения применимых требований, этических норм и ожиданий общественности.");
                ComplianceDefinition = definitionBuilder.ToString();

                DirectoryItemsCollection.Add(new ComplianceDirectoryItemViewModel(PageType.ComplianceDirectoryOnePage)
                {
                    Title = "Единая система комплаенс",
                    Description = "9 направлений комплаенс для снижения рисков нарушений",
                    Image = AppPNGImage.IcEmojiComplianceEmpty,
                    ImageBackgroundColor = AppColor.LightRed,
                    DirectoryItemTapCommand = DirectoryItemTapCommand
                });

                RisksMinimizationCollection.Add(new KeyValuePair<int, string>(4, "Подавать своим личным примером этичное поведение для других коллег."));

                // The video load is started without being awaited, so the rest of `GetServiceInfo`
                // continues while `IsLoadingVideo` stays true.
                LoadVideoAsync();
            }

            // Added last in both branches, so the training tile always ends the directory list.
            DirectoryItemsCollection.Add(new ComplianceDirectoryItemViewModel(PageType.ComplianceTrainingPage)
            {
                Title = "Документы и курсы",
                Description = "Правила повседневной работы и дистанционные курсы",
                Image = AppPNGImage.IcEmojiGraduationCap,
                ImageBackgroundColor = AppColor.Wheat20,
                DirectoryItemTapCommand = DirectoryItemTapCommand
            });

            // The content is ready at this point, so the loading state is cleared before the
            // optional auto-open of the bottom sheet.
            State = PageStateType.Default;

            bool? complianceDefinitionLayoutShown = _propertiesStorageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.ComplianceDefinitionLayoutShown));
            // A stored value of null or false both count as not shown yet, so the sheet opens
            // automatically on a first visit.
            if (complianceDefinitionLayoutShown != true)
            {
                // The continuation after the 200 ms delay is not tied to the UI thread. The event
                // is therefore raised through `BeginInvokeOnMainThread`, and the flag is stored
                // only after the event has been raised.
                await Task.Delay(200).ContinueWith((t) =>
                {
                    _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
                    {
                        BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
                        _propertiesStorageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.ComplianceDefinitionLayoutShown), true);
                    });
                });
            }
        }
        private async Task LoadVideoAsync()
        {
            // `IsLoadingVideo` brackets the whole request. It is set back to false after the
            // handler returns, whether the load succeeded or failed.
            IsLoadingVideo = true;
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () => 
            {
                _video = await _complianceLogic.GetVideoAsync(ComplianceVideoType.BeHonestEasier, CancellationToken);
                // A null response is turned into an exception so that the exception handler's
                // failure path runs, rather than leaving a null video silently.
                if (_video == null)
                {
                    throw new NullReferenceException();
                }

                // `FromStream` takes a factory, so each time the image source is read it gets a
                // fresh `MemoryStream` over the poster bytes.
                Poster = ImageSource.FromStream(() => new MemoryStream(_video.Poster));

            }).IfChangePageState(false).IfShowSnackbar(), this);

            IsLoadingVideo = false;
        }
    }
}
