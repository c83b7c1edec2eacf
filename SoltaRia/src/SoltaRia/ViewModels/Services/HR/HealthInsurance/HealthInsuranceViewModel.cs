/*
 * Drives the health insurance page. On its first appearance it loads the policy through _hrLogic.
 * A missing or blank policy number puts the page in NoData, which enables only UnavailableCommand
 * and blocks FiltersTapCommand. Searches for medical facilities all go through one cancelable
 * action, _searchAction. Three things start it: a throttled SearchText change, opening segment 1
 * while MedicalCollection is still null, and submitting the category filter page. The chosen
 * categories live in _selectedCategories, which the filter page, the search and FiltersIconColor
 * share. The contact, copy, link and address commands run their work inside
 * ExceptionHandler.PerformCatchableTask, and the bottom sheet is driven by the two events.
 */
using DataModel.Responses.HR;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HR.HealthInsurance
{
    /// <summary>
    /// Страница "Медицинская помощь".
    /// </summary>
    public class HealthInsuranceViewModel : BaseHealthInsuranceViewModel, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        #region Поля

        /// <summary>
        /// Интерфейс, обеспечивающий работу с бизнес-логикой, связанной с получением информации о рабочем месте.
        /// </summary>
        private readonly IHrLogic _hrLogic;

        /// <summary>
        /// Результат отменяемого действия поиска медицинских учреждений, согласованных с полисом ДМС.
        /// </summary>
        private readonly ViewModelCancelableAction _searchAction;

        /// <summary>
        /// Шаблон ячейки категории медицинского учреждения.
        /// </summary>
        private readonly DataTemplate _categoryItemTemplate;

        /// <summary>
        /// Фильтры, выбранные пользователем.
        /// </summary>
        private IEnumerable<HealthInsuranceMedicalCategoryType> _selectedCategories;

        /// <summary>
        /// Текст, по которому будет осуществляться поиск медицинских учреждений.
        /// </summary>
        private string searchText;

        /// <summary>
        /// Список всех медицинских учреждений.
        /// </summary>
        private ObservableCollection<HealthInsuranceMedicalItemViewModel> medicalCollection;

        /// <summary>
        /// Выбранный сегмент.
        /// </summary>
        private int selectedSegment;

        /// <summary>
        /// Телефон страховой компании.
        /// </summary>
        private string phone;

        /// <summary>
        /// Специальный телефон страховой компании.
        /// </summary>
        private string phoneSpecial;

        /// <summary>
        /// Номер полиса ДМС.
        /// </summary>
        private string number;

        /// <summary>
        /// Город.
        /// </summary>
        private string town;

        /// <summary>
        /// Тариф полиса ДМС.
        /// </summary>
        private HealthInsuranceTariffType? tariff;

        /// <summary>
        /// Врач на дом (стоматолог).
        /// </summary>
        private HealthInsuranceDoctorResponse doctor;

        #endregion

        #region События

        /// <inheritdoc />
        public event EventHandler BottomSheetShouldAppearEvent;
                
        /// <inheritdoc />
        public event EventHandler BottomSheetShouldDismissEvent;

        #endregion

        #region Команды

        /// <summary>
        /// Команда открытия диалогового окна, позволяющего осуществить звонок в страховую компанию.
        /// </summary>
        public ICommand PhoneTapCommand { get; }

        /// <summary>
        /// Команда открытия диалогового окна, позволяющего отправить email на почту страховой компании.
        /// </summary>
        public ICommand EmailTapCommand { get; }

        /// <summary>
        /// Команда копирования номера полиса ДМС.
        /// </summary>
        public ICommand CopyTapCommand { get; }

        /// <summary>
        /// Команда открытия браузера по переданной ссылке.
        /// </summary>
        public ICommand LinkTapCommand { get; }

        /// <summary>
        /// Команда закрытия нижнего листа.
        /// </summary>
        public ICommand DismissBottomSheetCommand { get; }

        /// <summary>
        /// Команда открытия экрана с информацией, извещающей о том, что раздел ДМС временно недоступен для пользователя.
        /// </summary>
        public ICommand UnavailableCommand { get; }

        /// <summary>
        /// Команда открытия диалогового окна, позволяющего осуществить построения маршрута к выбранному медицинскому учреждению,
        /// либо позволяющего осуществить копирование его адреса.
        /// </summary>
        public ICommand MedicalItemTapCommand { get; }

        /// <summary>
        /// Команда открытия списка категорий медицинских учреждений для выбора фильтров поиска.
        /// </summary>
        public ICommand FiltersTapCommand { get; }

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор. Позволяет инициализировать все основные компоненты страницы "Медицинская помощь".
        /// </summary>
        /// <param name="hrLogic">Интерфейс, обеспечивающий работу с бизнес-логикой, связанной с категорией "Кадры".</param>
        /// <param name="xamarinEssentialsWrapper">Обертка для работы с компонентом <see cref="Xamarin.Essentials"/>.</param>
        /// <param name="navigationService">Сервис навигации.</param>
        /// <param name="dialogService">Сервис диалоговых окон.</param>
        /// <param name="debuggerService">Сервис отладки.</param>
        /// <param name="analyticsService">Сервис анализа поведения пользователя.</param>
        public HealthInsuranceViewModel(
            IHrLogic hrLogic,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _hrLogic = hrLogic;

            // The template is built once and reused each time the filter page opens. Each cell is
            // a CheckboxView bound to the Title and IsChecked of its binding context, which is a
            // CheckboxViewModel created in FiltersTapCommand.
            _categoryItemTemplate = new DataTemplate(() =>
            {
                var checkboxCell = new SoltaRia.Views.Common.CheckboxView();

                checkboxCell.SetBinding(SoltaRia.Views.Common.CheckboxView.TitleProperty, new Binding("Title"));
                // The binding is TwoWay so that ticking a box in the view writes back to
                // CheckboxViewModel.IsChecked. The submit command reads those flags to rebuild
                // _selectedCategories, so a one-way binding would lose the user's choices.
                checkboxCell.SetBinding(SoltaRia.Views.Common.CheckboxView.IsCheckedProperty, new Binding("IsChecked", mode: BindingMode.TwoWay));

                return new ViewCell
                {
                    View = checkboxCell
                };
            });

            // The phone number is the action sheet's title. The result is matched by its exact
            // button text, so the labels passed to DisplayActionSheet and the case labels must
            // stay identical. Any other result, such as Cancel, matches no case and does nothing.
            PhoneTapCommand = new Command<string>(async phoneNumber => await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    var action = await DialogService.DisplayActionSheet(phoneNumber, "Отмена", null, "Позвонить", "Скопировать");
                        
                    switch (action)
                    {
                        case "Позвонить":
                            xamarinEssentialsWrapper.Open(phoneNumber);
                            break;
                        case "Скопировать":
                            await xamarinEssentialsWrapper.SetTextAsync(phoneNumber);
                            DialogService.ShowSnackbar("Номер телефона скопирован");
                            break;
                    }
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true), this));

            // Same pattern as PhoneTapCommand. The Xamarin.Essentials EmailMessage constructor
            // takes subject, body and recipients, so the draft opens with an empty subject and
            // body and the tapped address as its only recipient.
            EmailTapCommand = new Command<string>(async email => await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    var action = await DialogService.DisplayActionSheet(email, "Отмена", null, "Написать Email", "Скопировать");

                    switch (action)
                    {
                        case "Написать Email":
                            await xamarinEssentialsWrapper.ComposeAsync(new EmailMessage(string.Empty, string.Empty, email));
                            break;
                        case "Скопировать":
                            await xamarinEssentialsWrapper.SetTextAsync(email);
                            DialogService.ShowSnackbar("Email скопирован");
                            break;
                    }
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true), this));

            // Copies whatever string the binding passes as the parameter. The snackbar text is
            // fixed to the policy-number message, whatever value was copied.
            CopyTapCommand = new Command<string>(async value => await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    await xamarinEssentialsWrapper.SetTextAsync(value);
                    DialogService.ShowSnackbar("Номер полиса скопирован");
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true), this));

            // BrowserLaunchMode.External opens the link in the system browser rather than an
            // in-app browser view.
            LinkTapCommand = new Command<string>(async value => await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(() => xamarinEssentialsWrapper.OpenAsync(
                        value, 
                        new BrowserLaunchOptions { LaunchMode = BrowserLaunchMode.External }))
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this));

            // The null-conditional invoke makes this a no-op when the view has not subscribed to
            // the event.
            DismissBottomSheetCommand = new Command(() => BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty));

            // The command can run only while the page is in NoData, that is, when no policy number
            // was loaded. Afterwards the state is set back to NoData rather than Default, so the
            // page stays in the no-policy state and this command's condition still holds.
            UnavailableCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(() => NavigationService.NavigateAsync(PageType.HealthInsuranceUnavailable))
                    .IfChangePageState(false)
                    .IfShowSnackbar(true),
                this);

                State = PageStateType.NoData;
            }, () => State == PageStateType.NoData);

            // Geocoding runs first, and its failure is swallowed without a snackbar, leaving
            // location null. For example, if GetLocationsAsync returns an empty list,
            // FirstOrDefault yields null and the sheet offers only the copy option.
            MedicalItemTapCommand = BuildPageVmCommand<HealthInsuranceMedicalItemViewModel>(async viewModel => 
            {
                State = PageStateType.MinorLoading;

                Location location = null;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () => 
                {
                    var locations = await xamarinEssentialsWrapper.GetLocationsAsync(viewModel.Address);

                    location = locations.FirstOrDefault();
                })
                .IfChangePageState(false)
                .IfShowSnackbar(false), this);

                // The loading state ends before the action sheet is shown, so no loading indicator
                // sits over the open dialog.
                State = PageStateType.Default;

                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                    {
                        var items = location is null
                        ? new[] { "Скопировать адрес" }
                        : new[] { "Показать на карте", "Скопировать адрес" };

                        var action = await DialogService.DisplayActionSheet(viewModel.Address, "Отмена", null, items);

                        switch (action)
                        {
                            // This case appears only when location is not null, because the option
                            // is offered only then, so OpenAsync always receives a resolved
                            // location.
                            case "Показать на карте":
                                await xamarinEssentialsWrapper.OpenAsync(location, new MapLaunchOptions { Name = viewModel.Name });
                                break;
                            case "Скопировать адрес":
                                await xamarinEssentialsWrapper.SetTextAsync(viewModel.Address);
                                DialogService.ShowSnackbar("Адрес скопирован");
                                break;
                        }
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
            });
            
            // Builds one checkbox per enum value, in enum order, and uses the value cast to int as
            // the checkbox Id. Submit casts that Id back to the enum, so the round trip relies on
            // the cast being reversible. The command is disabled while the page is in NoData.
            FiltersTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(() =>
                    {
                        var categories = Enum.GetValues(typeof(HealthInsuranceMedicalCategoryType))
                            .Cast<HealthInsuranceMedicalCategoryType>()
                            .Select(category =>
                            {
                                var categoryName = category.GetEnumDescription();

                                // Before the first submit _selectedCategories is null, so every
                                // box starts unchecked.
                                var isChecked = _selectedCategories?.Contains(category) ?? false;

                                return (BaseViewModel)new CheckboxViewModel(categoryName, (int)category, isChecked, isEnabled: true);
                            })
                            .ToObservableCollection<BaseViewModel>();

                        // The submit command closes over this same categories collection, so it
                        // sees the IsChecked values the user toggled on the list page.
                        return NavigationService.NavigateAsync(
                                PageType.ShowAllListPage,
                                new ShowAllVMLink("Категории", categories, _categoryItemTemplate)
                                {
                                    MultiSelectSubmitCommand = BuildPageVmCommand(async () =>
                                    {
                                        State = PageStateType.MinorLoading;

                                        await ExceptionHandler.PerformCatchableTask(
                                            new ViewModelPerformableAction(() =>
                                            {
                                                // The selection is replaced, not merged. Unticking
                                                // every box yields an empty list, which
                                                // FiltersIconColor treats like null. Ticking two
                                                // categories gives a list of two and a cherry red
                                                // icon.
                                                _selectedCategories = categories?
                                                    .Cast<CheckboxViewModel>()
                                                    .Where(viewModel => viewModel.IsChecked)
                                                    .Select(viewModel => (HealthInsuranceMedicalCategoryType)viewModel.Id)
                                                    .ToList();

                                                // FiltersIconColor has no backing field or setter,
                                                // so the change must be announced by hand for the
                                                // binding to refresh.
                                                OnPropertyChanged(nameof(FiltersIconColor));

                                                return NavigationService.NavigateBackAsync();
                                            })
                                            .IfChangePageState(false)
                                            .IfShowSnackbar(true), this);

                                        // The search reruns with the new filters. _searchAction is
                                        // assigned later in the constructor, but this lambda only
                                        // runs after construction, so the readonly field is set by
                                        // then.
                                        State = PageStateType.Default;
                                        await _searchAction.PerformAsync();
                                    })
                                });
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            }, () => State != PageStateType.NoData);

            // The info toolbar button raises BottomSheetShouldAppearEvent. The view opens the
            // sheet, and DismissBottomSheetCommand closes it again through the paired event.
            var toolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(AppSvgImage.IcInfo)
                {
                    Command = new Command(() => BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty))
                }
            };

            ToolbarItems = toolbarItems;

            // Each run passes its cancellation token to SearchHealthInsuranceMedicalsAsync, and
            // OnDisappearing cancels the run. The condition lets a search run only on the medical
            // tab and only for acceptable search text.
            _searchAction = new ViewModelCancelableAction(
                async cancel =>
                {
                    State = PageStateType.MinorLoading;

                    await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                            {
                                // The text is trimmed, or null when SearchText is null.
                                // _selectedCategories is null until the first filter submit and an
                                // empty list after a submit with nothing ticked.
                                IEnumerable<HealthInsuranceMedicalResponse> items = await _hrLogic.SearchHealthInsuranceMedicalsAsync(SearchText?.Trim(), _selectedCategories, cancel);

                                // A null result sets MedicalCollection to null. That lets the
                                // SelectedSegment subscription start a search again the next time
                                // segment 1 is selected.
                                MedicalCollection = items?.Select(value => new HealthInsuranceMedicalItemViewModel(value)).ToObservableCollection();
                            })
                                .IfChangePageState(false)
                                .IfShowSnackbar(true),
                            this);

                    State = PageStateType.Default;
                },
                () => IsMedicalTabActive && CanPerformSearch,
                false);

            // Skip(1) drops the value WhenAnyValue emits on subscription, so no search runs at
            // construction. Throttle emits only after typing pauses for 400 ms, and since it emits
            // off the UI thread, ObserveOn moves the handler back to the main thread before it
            // touches bound state.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(async _ =>
                {
                    // CanPerformSearch is computed, so it is announced here for the view and
                    // before the action checks it. It is true for null or empty text, or for text
                    // of at least three characters that is not all whitespace. For example, "" and
                    // "abc" pass, while "ab" and "   " fail.
                    OnPropertyChanged(nameof(CanPerformSearch));
                    await _searchAction.PerformAsync();
                });

            // WhenAnyValue also emits the current value on subscription, which is filtered out
            // unless segment 1 is already active. The list therefore loads lazily, the first time
            // the medical tab is shown or later while MedicalCollection is still null.
            this.WhenAnyValue(vm => vm.SelectedSegment)
                .Where(value => IsMedicalTabActive && MedicalCollection is null)
                .Subscribe(async _ => await _searchAction.PerformAsync());
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Признак необходимости пометить поиск медицинских учреждений как доступный к реализации.
        /// </summary>
        public bool CanPerformSearch => string.IsNullOrEmpty(SearchText) || !(string.IsNullOrWhiteSpace(SearchText) || SearchText.Length < 3);

        /// <summary>
        /// Цвет иконки "Фильтры".
        /// </summary>
        public Color FiltersIconColor
        {
            get
            {
                // Cherry red when at least one category is selected. Navy when _selectedCategories
                // is null or empty.
                return _selectedCategories?.Any() ?? false
                    ? AppColor.CherryRed
                    : AppColor.Navy;
            }
        }

        /// <summary>
        /// Текст, по которому будет осуществляться поиск медицинских учреждений.
        /// </summary>
        [Reactive]
        public string SearchText
        {
            get => searchText;
            // RaiseAndSetIfChanged notifies only when the value actually differs, so assigning the
            // same text does not restart the throttled search.
            set => this.RaiseAndSetIfChanged(ref searchText, value);
        }

        /// <summary>
        /// Список всех медицинских учреждений.
        /// </summary>
        [Reactive]
        public ObservableCollection<HealthInsuranceMedicalItemViewModel> MedicalCollection
        {
            get => medicalCollection;
            // Only _searchAction assigns this, replacing the whole collection on each successful
            // search.
            private set => this.RaiseAndSetIfChanged(ref medicalCollection, value);
        }

        /// <summary>
        /// Выбранный сегмент.
        /// </summary>
        [Reactive]
        public int SelectedSegment
        {
            get => selectedSegment;
            // Public so the view's segment control can write it. Value 1 is the medical tab, and
            // changing it drives the lazy search subscription.
            set => this.RaiseAndSetIfChanged(ref selectedSegment, value);
        }

        /// <summary>
        /// Телефон страховой компании.
        /// </summary>
        [Reactive]
        public string Phone
        {
            get => phone;
            private set => this.RaiseAndSetIfChanged(ref phone, value);
        }

        /// <summary>
        /// Специальный телефон страховой компании.
        /// </summary>
        [Reactive]
        public string PhoneSpecial
        {
            get => phoneSpecial;
            private set => this.RaiseAndSetIfChanged(ref phoneSpecial, value);
        }

        /// <summary>
        /// Номер полиса ДМС.
        /// </summary>
        [Reactive]
        public string Number
        {
            get => number;
            private set => this.RaiseAndSetIfChanged(ref number, value);
        }

        /// <summary>
        /// Город.
        /// </summary>
        [Reactive]
        public string Town
        {
            get => town;
            private set => this.RaiseAndSetIfChanged(ref town, value);
        }

        /// <summary>
        /// Тариф полиса ДМС.
        /// </summary>
        [Reactive]
        public HealthInsuranceTariffType? Tariff
        {
            get => tariff;
            private set => this.RaiseAndSetIfChanged(ref tariff, value);
        }

        /// <summary>
        /// Врач на дом (стоматолог).
        /// </summary>
        [Reactive]
        public HealthInsuranceDoctorResponse Doctor
        {
            get => doctor;
            private set => this.RaiseAndSetIfChanged(ref doctor, value);
        }

        /// <summary>
        /// Any segment other than 1, such as 0, makes the search condition false and filters out
        /// the segment subscription.
        /// </summary>
        private bool IsMedicalTabActive => SelectedSegment == 1;

        #endregion

        #region Методы

        /// <inheritdoc />
        public override async Task OnAppearing()
        {
            // Returning early skips both the policy load and base.OnAppearing, so the data is
            // fetched only on the first appearance.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(
                 new ViewModelPerformableAction(async () =>
                 {
                     var healthInsurance = await _hrLogic.GetHealthInsuranceAsync(CancellationToken);

                     // A null response or a blank number leaves every policy property unset and
                     // switches to NoData, which enables UnavailableCommand and disables
                     // FiltersTapCommand.
                     if (string.IsNullOrWhiteSpace(healthInsurance?.Number))
                     {
                         State = PageStateType.NoData;
                         return;
                     }

                     Phone = healthInsurance.Phone;
                     PhoneSpecial = healthInsurance.PhoneSpecial;
                     Tariff = healthInsurance.Tariff;
                     Number = healthInsurance.Number;
                     Town = healthInsurance.Town;
                     Doctor = healthInsurance.Doctor;

                     // Default is set only after every policy property is filled, so the view
                     // switches over with complete data.
                     State = PageStateType.Default;
                 })
                .IfChangePageState(true)
                .IfShowSnackbar(false), this);

            // The base handler runs after the load has finished, including on the NoData path.
            await base.OnAppearing();
        }

        public override async Task OnDisappearing()
        {
            await base.OnDisappearing();

            // Cancels any search still in flight through the token handed to
            // SearchHealthInsuranceMedicalsAsync when the page goes away.
            _searchAction.CancelTask();
        }

        #endregion
    }
}
