/*
 * Drives a form for ordering a transfer. The user picks a route, transportation type, date, time,
 * passenger count, comment and the employee the order is for, then continues to a summary page. On
 * first appearance it loads the transfer configuration through registry policies, builds the
 * transportation choices, and fills the form from the order in the navigation link or, failing
 * that, from a draft restored from preferences. Prepare must run before OnAppearing, because the
 * link it stores sets the title, what can be changed, and whether drafts are saved. Leaving the
 * page or sleeping saves the fields as a draft, and route validity changes re-raise IsValid, which
 * gates ContinueCommand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Enums.Transfer;
using DataModel.Responses.Transfer;
using DynamicData;
using DynamicData.Binding;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Settings;
using SoltaRia.Views.Common;
using SoltaRia.Views.Directory.View;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Transfer
{
    public class TransferCreateOrderViewModel : PageVM
    {
        /// <summary>
        /// Name given to each route view model built here, both the blank one and one rebuilt from
        /// a draft or linked order.
        /// </summary>
        private const string NEW_ORDER_NAME = "Новый";
        /// <summary>
        /// Preferences key under which TrySaveDraft writes the draft order as JSON and
        /// TryRestoreDraftAsync reads it and then removes it.
        /// </summary>
        private const string DRAFT_ORDER_KEY = "transfer-draft-order";

        private readonly IScheduler _scheduler;
        private readonly IPreferencesService _preferencesService;
        private readonly IDateTimeService _dateTimeService;
        private readonly IGeoLogic _geoLogic;
        private readonly ITransferLogic _transferLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IMapper _mapper;
        /// <summary>
        /// Route list shown on the picker page. OnAppearing puts the form's own route first, and
        /// SelectRouteAsync appends saved routes after it.
        /// </summary>
        private readonly IList<BaseViewModel> _routes;
        /// <summary>
        /// One tap command shared by all route view models, so picking any route in the list makes
        /// it SelectedRoute.
        /// </summary>
        private readonly ICommand _routeTapCommand;
        
        private TransferCreateOrderVmLink _link;
        /// <summary>
        /// Loaded in OnAppearing; MaxPassengers and BuildRouteViewModel read it, so they depend on
        /// that load having finished.
        /// </summary>
        private TransferConfiguration _config;
        
        /// <summary>
        /// Built once from the configuration; each item carries its own command that sets
        /// SelectedType and navigates back.
        /// </summary>
        private IReadOnlyCollection<BaseViewModel> _transportations;
        
        public ICommand SelectRouteCommand { get; }
        public ICommand SelectTypeCommand { get; }
        public ICommand SelectDateCommand { get; }
        public ICommand SelectTimeCommand { get; }
        public ICommand SelectEmployeeCommand { get; }
        public ICommand ContinueCommand { get; }

        /// <summary>
        /// Reading IsValid also writes DateValidationError and TimeValidationError, so every check
        /// of ContinueCommand's condition refreshes the error texts. The last check dereferences
        /// SelectedRoute, which OnAppearing assigns before it subscribes to validity changes.
        /// </summary>
        public override bool IsValid => UpdateDateValidationError() == null &&
                                        UpdateTimeValidationError() == null &&
                                        base.IsValid &&
                                        SelectedRoute.IsValid;

        [Reactive]
        public string DateValidationError { get; private set; }

        [Reactive]
        public string TimeValidationError { get; private set; }
        
        [Reactive]
        [Required]
        public TransferRouteViewModel SelectedRoute { get; private set; }

        [Reactive]
        [Required]
        public ShowAllItemViewModel<TransferTransportation> SelectedType { get; private set; }

        [Reactive]
        [Required]
        public DateTime? Date { get; private set; }

        [Reactive]
        [Required]
        public TimeSpan? Time { get; private set; }

        /// <summary>
        /// Falls back to 4 passengers when the configuration sets no limit. Because it is computed
        /// rather than reactive, OnAppearing raises its change by hand after loading.
        /// </summary>
        public int MaxPassengers => _config.MaxPassengers ?? 4;

        [Reactive]
        public int Passengers { get; set; }

        [Reactive]
        public string Comment { get; set; }
        
        [Reactive]
        [Required]
        public string OrderedAsEmployeeLogin { get; private set; }

        [Reactive]
        public bool CanChangeTransportationType { get; private set; }
        
        [Reactive]
        public bool CanChangeRoute { get; private set; }

        public TransferCreateOrderViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IScheduler scheduler,
            IPreferencesService preferencesService,
            IDateTimeService dateTimeService,
            IGeoLogic geoLogic,
            ITransferLogic transferLogic,
            IReadOnlyPolicyRegistry<string> policies,
            IMapper mapper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _scheduler = scheduler;
            _preferencesService = preferencesService;
            _dateTimeService = dateTimeService;
            _geoLogic = geoLogic;
            _transferLogic = transferLogic;
            _policies = policies;
            _mapper = mapper;
            _routes = new ObservableCollection<BaseViewModel>();

            // A route picked from the list becomes the route of the order.
            _routeTapCommand = new AwaitableCommand<TransferRouteViewModel>(route =>
            {
                SelectedRoute = route;
                return NavigationService.NavigateBackAsync(true);
            });

            // Default passenger count; a draft or linked order may overwrite it, and
            // IsDraftEmptyOrDefault compares draft counts against it.
            Passengers = 1;

            SelectRouteCommand = BuildPageVmCommand(SelectRouteAsync);
            SelectTypeCommand = BuildPageVmCommand(SelectTransportationAsync);
            SelectDateCommand = BuildPageVmCommand(SelectDateAsync);
            SelectTimeCommand = BuildPageVmCommand(SelectTimeAsync);
            SelectEmployeeCommand = BuildPageVmCommand(SelectEmployeeAsync);
            // Only ContinueCommand has a condition, IsValid; the selection commands can run at any
            // time.
            ContinueCommand = BuildPageVmCommand(CreateOrderAsync, () => IsValid);
        }

        /// <summary>
        /// Popping, disappearing and sleeping all save the draft before the base handling, so each
        /// of these ways of leaving keeps the filled fields.
        /// </summary>
        public override Task OnPopped()
        {
            TrySaveDraft();
            return base.OnPopped();
        }

        public override Task OnDisappearing()
        {
            TrySaveDraft();
            return base.OnDisappearing();
        }

        public override void OnSleep()
        {
            TrySaveDraft();
            base.OnSleep();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // A parameter of any other type leaves _link null, which selects the default create
            // mode below.
            _link = parameter as TransferCreateOrderVmLink;

            // Repeat keeps the route fixed but allows another transportation type, Edit locks
            // both, and anything else, including no link, is a new order with both editable.
            switch (_link?.Action)
            {
                case TransferOrderAction.Repeat:
                    PageTitle = "Повтор заказа";
                    CanChangeTransportationType = true;
                    CanChangeRoute = false;
                    break;
                case TransferOrderAction.Edit:
                    PageTitle = "Редактирование заказа";
                    CanChangeTransportationType = false;
                    CanChangeRoute = false;
                    break;
                default:
                    PageTitle = "Создание заказа";
                    CanChangeTransportationType = true;
                    CanChangeRoute = true;
                    break;
            }
        }

        public override async Task OnAppearing()
        {
            // Loading runs only until PageDidAppear is set, so returning from a picker page keeps
            // the current selections and does not add the form's route again.
            if (PageDidAppear)
            {
                return;
            }
            
            State = PageStateType.Loading;
            
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                OrderedAsEmployeeLogin = UserContext.Login;
                // Wraps the registry's WaitAndRetry3TimesExp policy around its Cache10Min policy,
                // so the retry policy is outermost and each attempt goes through the cache policy,
                // using the transfer configuration context.
                _config = await Policy.WrapAsync(
                            _policies.Get<IAsyncPolicy>(nameof(PolicyTypes.WaitAndRetry3TimesExp)),
                            _policies.Get<IAsyncPolicy>(nameof(PolicyTypes.Cache10Min)))
                        .ExecuteAsync((_, token) => _transferLogic.GetConfigurationAsync(token), 
                            PolicyContextBuilder.GetTransferConfigurationAsyncContext(), 
                            CancellationToken);
                
                OnPropertyChanged(nameof(MaxPassengers));
                
                _transportations = _config.Transportations
                    .Select(transportation =>
                        new ShowAllItemViewModel<TransferTransportation>(transportation, transportation.Name, 
                            new AwaitableCommand<ShowAllItemViewModel<TransferTransportation>>(
                                viewModel =>
                                {
                                    SelectedType = viewModel;
                                    return NavigationService.NavigateBackAsync(true);
                                }))).ToList();

                // A linked order, for repeat or edit, takes precedence; the stored draft, and any
                // confirmation dialog, is only consulted when no order was passed.
                var draftOrder = _link?.Order ?? await TryRestoreDraftAsync();
                if (draftOrder != null)
                {
                    OrderedAsEmployeeLogin = draftOrder.OrderedAsEmployeeLogin ?? UserContext.Login;
                    Passengers = draftOrder.MaxAllowedPassengers ?? 1;

                    // The stored start is converted to local time and used only if it is still
                    // ahead of now. A draft whose start has already passed restores neither date
                    // nor time, so the user must pick them again.
                    if (draftOrder.ExpectedStart?.ToLocalTime() is { } expectedStart && 
                        expectedStart > _dateTimeService.Now)
                    {
                        Time = expectedStart.TimeOfDay;
                        Date = expectedStart.Date;
                    }

                    // Matches on transportation type. With no stored type, GetValueOrDefault
                    // yields the enum's default value, so a transportation of that type may be
                    // chosen; with no match SelectedType stays null.
                    SelectedType = _transportations.Cast<ShowAllItemViewModel<TransferTransportation>>()
                                                   .FirstOrDefault(model =>
                                                       model.Parameter.Type == draftOrder.TransportationType.GetValueOrDefault());
                    
                    // The route is rebuilt from the stored points under the new-order name, not
                    // matched against saved routes.
                    SelectedRoute = BuildRouteViewModel(new TransferRoute
                    {
                        Route = draftOrder.Route,
                        Name = NEW_ORDER_NAME
                    });

                    Comment = draftOrder.Comment;
                }
                
                // Creates a blank route only if none was restored, and puts the form's route first
                // in _routes; SelectRouteAsync relies on a count of 1 to know saved routes have
                // not been added yet.
                _routes.Add(SelectedRoute ??= BuildRouteViewModel(new TransferRoute {Name = NEW_ORDER_NAME}));
                
                // Watches IsValid on every route in the list, including saved routes appended
                // later, and after a 100 ms throttle on the injected scheduler raises IsValid so
                // bindings read it again.
                _routes.AsObservableChangeSet()
                    .AutoRefresh(vm => vm.IsValid)
                    .WhenPropertyChanged(vm => vm.IsValid, notifyOnInitialValue: true)
                    .Throttle(TimeSpan.FromMilliseconds(100), _scheduler)
                    .Subscribe(_ => OnPropertyChanged(nameof(IsValid)));
                
                State = PageStateType.Default;
            }).IfChangePageState().IfShowSnackbar(false), this);
            
            await base.OnAppearing();
        }

        /// <summary>
        /// All route view models share the loaded configuration, the same tap command and the same
        /// services.
        /// </summary>
        private TransferRouteViewModel BuildRouteViewModel(TransferRoute route) =>
            new TransferRouteViewModel(route, _config, _routeTapCommand, _geoLogic, NavigationService, _mapper,
                _scheduler);

        private void TrySaveDraft()
        {
            // Для состояния редактирования мы не сохраняем ничего
            if (_link?.Action == TransferOrderAction.Edit)
            {
                return;
            }

            // Writes the whole form even when it is blank; the restore side decides with
            // IsDraftEmptyOrDefault whether to offer it. ExpectedStart joins the date with the
            // time, using midnight when no time was chosen, and marks the result Local. For
            // example, a chosen day with time 14:30 becomes that day at 14:30 local, while a day
            // without time becomes its 00:00.
            _preferencesService.SetJson(DRAFT_ORDER_KEY, new TransferOrder
            {
                OrderedAsEmployeeLogin = OrderedAsEmployeeLogin,
                MaxAllowedPassengers = Passengers,
                ExpectedStart = Date?.Date.Add(Time ?? TimeSpan.Zero)
                                     .Then(value => DateTime.SpecifyKind(value, DateTimeKind.Local)),
                Route = SelectedRoute?.RoutePointsCollection?.Select(vm => vm.Point).ToArray(),
                Comment = Comment,
                TransportationType = SelectedType?.Parameter?.Type
            });
        }

        /// <summary>
        /// В случае если есть какие-то поля в заказе которые не пустые, задаем вопрос через алерт о том,
        /// действительно ли тот стоит пользоваться данным черновиком.
        /// Даже если пользователь ответит "Да", данный черновик будет удален.
        /// </summary>
        private async Task<TransferOrder> TryRestoreDraftAsync()
        {
            // IsDraftEmptyOrDefault treats a null result the same as an empty draft.
            var draftOrder = _preferencesService.GetJson<TransferOrder>(DRAFT_ORDER_KEY);

            // The short-circuit means the dialog appears only for a draft that is not empty.
            // Declining it with the second button discards the draft just like an empty one, and
            // only the first button keeps it.
            var isEmptyDraftForNorder =  IsDraftEmptyOrDefault(draftOrder) || 
                                        !await DialogService.DisplayModernAlertAsync(
                                            null,
                                            "Создание заказа было прервано",
                                            "Мы можем ввести ранее заполненные поля за вас",
                                            "Да, спасибо",
                                            "Начать заново");

            if (isEmptyDraftForNorder)
            {
                draftOrder = null;
            }

            // Removed on every path, whether the draft was used, declined or empty, so each saved
            // draft is offered at most once.
            _preferencesService.Remove(DRAFT_ORDER_KEY);
            return draftOrder;
        }

        /// <summary>
        /// A draft counts as empty when its login is missing or equals the current login, its
        /// passenger count is missing or equals Passengers, and it has no start, comment or type
        /// and no non-null route point. For example, a draft holding only the current login and 1
        /// passenger is empty and no dialog is shown, while one that adds just a comment is not.
        /// </summary>
        private bool IsDraftEmptyOrDefault(TransferOrder draftOrder)
        {
            return (draftOrder?.OrderedAsEmployeeLogin == null ||
                    draftOrder?.OrderedAsEmployeeLogin == UserContext.Login)
                   &&
                   ((draftOrder == null ||
                     draftOrder?.MaxAllowedPassengers == null ||
                     draftOrder?.MaxAllowedPassengers == Passengers)
                    &&
                    (draftOrder?.ExpectedStart == null &&
                     draftOrder?.Comment == null &&
                     draftOrder?.TransportationType == null &&
                     (draftOrder?.Route?.All(point => point == null) ?? true)));
        }
        
        private string UpdateDateValidationError()
        {
            // With Date null the lifted comparison is false, so an unset date gives no error here;
            // only a day before today does.
            var validationError = Date < _dateTimeService.Now.Date
                ? "Некорректная дата отправления"
                : null;
            
            DateValidationError = validationError;
            
            return validationError;
        }
        
        private string UpdateTimeValidationError()
        {
            // Time is judged only together with Date, and the check fails when the combined moment
            // is now or earlier. For example, today's date with 10:00 when the current time is
            // 10:05 gives an error, and with either value unset there is none.
            var currentDateTime = Time.HasValue
                ? Date?.Add(Time.Value)
                : null;

            var validationError = currentDateTime <= _dateTimeService.Now
                ? "Некорректное время отправления"
                : null;

            TimeValidationError = validationError;
            
            return validationError;
        }

        private async Task SelectRouteAsync()
        {
            State = PageStateType.MinorLoading;
            
            var policyContext = PolicyContextBuilder.GetTransferSavedRoutesAsyncContext(UserContext.Login);
            var routes = await Policy.WrapAsync(_policies.Get<IAsyncPolicy>(nameof(PolicyTypes.WaitAndRetry3TimesExp)),
                                                _policies.Get<IAsyncPolicy>(nameof(PolicyTypes.Cache10Min)))
                                        .ExecuteAsync((context, token) => _transferLogic.GetSavedRoutesAsync(token),
                                            policyContext, CancellationToken);
            // Saved routes are appended only on the first open, while the list holds just the
            // form's route; later opens reuse them.
            if (_routes.Count == 1)
            {
                _routes.AddRange(routes.Select(BuildRouteViewModel));
            }
            
            // The picker page shows the shared _routes list; tapping an item runs
            // _routeTapCommand, which sets SelectedRoute and navigates back.
            await NavigationService.NavigateAsync(PageType.ShowAllListPage,
                                                  new ShowAllVMLink("Маршрут", _routes, 
                                                                    new DataTemplate(() =>
                                                                        new ViewCell
                                                                        {
                                                                            View = new ShowAllItemView()
                                                                        })),
                                                  animated: true);

            State = PageStateType.Default;
        }

        private async Task SelectTransportationAsync()
        {
            await NavigationService.NavigateAsync(
                PageType.ShowAllListPage,
                new ShowAllVMLink("Тип поездки",
                    _transportations,
                    new DataTemplate(() =>
                        new ViewCell{View = new ShowAllItemView()}
                    ))
            );
        }

        private async Task SelectDateAsync()
        {
            // The dialog opens on the current Date or, when unset, today; its result replaces
            // Date.
            Date = await DialogService.SelectDateAsync(Date ?? _dateTimeService.Now.Date);
        }

        private Task SelectTimeAsync()
        {
            // The chosen value arrives later through the callback, so this task completes at once.
            SelectTime(value => Time = value, Time ?? TimeSpan.Zero);
            return Task.CompletedTask;
        }

        [Obsolete("Please, use new time picker implementation")]
        private void SelectTime(Action<TimeSpan> timeSelected, TimeSpan defaultValue)
        {
            try
            {
                // Walks the current page with hard casts through content page, state container,
                // scroll view and stack layout. A page of any other shape throws, and the empty
                // catch turns the call into a no-op.
                var page = (ContentPage) NavigationService.GetCurrentPage();
                var layout = (StackLayout) ((ScrollView) ((StateContainerLayout) page.Content).PageContent).Content;
                var picker = layout.Children.LastOrDefault(view => view is BaseTimePicker) as BaseTimePicker;

                if (picker == null)
                {
                    // A hidden picker is added the first time and reused on later calls, with its
                    // time and command replaced each time.
                    layout.Children.Add(picker = new BaseTimePicker {IsVisible = false});
                }

                picker.Time = defaultValue;
                picker.TimeSelectedCommand =
                    new Command<TimeSpan>(value => timeSelected.Invoke(value));

                // Focus is requested on the main thread, which brings up the hidden picker; a
                // chosen value flows through TimeSelectedCommand to the callback.
                Device.BeginInvokeOnMainThread(() => picker.Focus());
            }
            catch
            {
                // ignored
            }
        }

        private async Task SelectEmployeeAsync()
        {
            // Declared before it is assigned so the search lambda below can give this same command
            // to every result item.
            AwaitableCommand<EmployeeItemViewModel> tapCommand = null;
            tapCommand = new AwaitableCommand<EmployeeItemViewModel>(
                async employee =>
                {
                    OrderedAsEmployeeLogin = employee.Login;
                    await NavigationService.NavigateBackAsync(true);
                });

            // The list starts empty and is filled only by SearchAction results, with the custom
            // no-data texts shown when a search finds nobody.
            var adapter = new ShowAllVMLink(
                items: new ObservableCollection<BaseViewModel>(),
                template: new DataTemplate(() =>
                    new ViewCell
                    {
                        View = new EmployeeItemView()
                    }))
            {
                Title = "Ответственный за заказ",
                Placeholder = "Поиск сотрудника",
                CustomNoDataStateImage = AppPNGImage.IcEmojiMagnifier,
                CustomNoDataStateTitle = "Пользователи не найдены",
                CustomNoDataStateDescription =
                    "Уточните поиск. Возможно, сотрудник, которого вы ищите, еще не пользовался сервисом",
                CustomNoDataStateIsVisible = true,
                HasSearch = true,
                SearchAction = async (query, _, token) =>
                {
                    // The third argument is a cancellation source whose token cancels the user
                    // search.
                    var users = await _transferLogic.SearchUserAsync(query, token.Token);
                    return users.Select(
                        employee => new EmployeeItemViewModel(name: employee.FullName, 
                                                              job: employee.JobPosition, 
                                                              login: employee.UserLogin)
                        {
                            EmployeeTapCommand = tapCommand
                        });
                }
            };

            await NavigationService.NavigateAsync(PageType.ShowAllListPage, adapter);
        }

        private async Task CreateOrderAsync()
        {
            // Passes the existing order id and action, both null for a new order, together with
            // the chosen values. The null-forgiving Date and Time reads depend on IsValid having
            // required both before ContinueCommand can run, and the start is marked Local as in
            // TrySaveDraft.
            await NavigationService.NavigateAsync(PageType.TransferSummaryOrderPage,
                new TransferSummaryOrderVmLink(
                    _link?.Order?.Id,
                    _link?.Action,
                    OrderedAsEmployeeLogin,
                    SelectedType.Parameter.Type,
                    Date!.Value.Date.Add(Time!.Value)
                        .Then(value => DateTime.SpecifyKind(value, DateTimeKind.Local)),
                    SelectedRoute.RoutePointsCollection.Select(viewModel => viewModel.Point).ToArray(),
                    Passengers,
                    Comment),
                true);
        }
    }
}
