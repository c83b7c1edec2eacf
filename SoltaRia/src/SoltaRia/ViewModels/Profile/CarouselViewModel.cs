/*
 * Drives a six-slide onboarding carousel in which the current index restyles both the bottom
 * button and the page-indicator dots. The carousel is left either by replacing the root with the
 * main tabbed page or by navigating back. Prepare copies a bool navigation parameter into
 * FirstCall, and both the next-button command and the toolbar skip item read it once the user
 * finishes. When FirstCall is true, the root is replaced first. The app then either runs a pending
 * authorized action from the intermediate bus or shows the most recent easter egg modally.
 */
using Autofac;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
// ReSharper disable ConditionIsAlwaysTrueOrFalse
// ReSharper disable HeuristicUnreachableCode

namespace SoltaRia.ViewModels.Profile
{
    public class CarouselViewModel : PageVM
    {
        private readonly IEasterEggsDataProvider _easterEggsDataProvider;
        private readonly IIntermediateBus _intermediateBus;

        /// <summary>
        /// Built once in the constructor. SelectedItem's setter reads Count and indexes into it, so
        /// it has to be non-null before SelectedItem is assigned.
        /// </summary>
        ObservableCollection<CarouselItemViewModel> _carouselCollection;
        public ObservableCollection<CarouselItemViewModel> CarouselCollection
        {
            get => _carouselCollection;
            set
            {
                _carouselCollection = value;
                OnPropertyChanged(nameof(CarouselCollection));
            }
        }
        double _shadowOpacity;
        public double ShadowOpacity {
            get => _shadowOpacity;
            set
            {
                _shadowOpacity = value;
                OnPropertyChanged(nameof(ShadowOpacity));
            }
        }
        /// <summary>
        /// Index of the visible slide. It starts at 0 without the setter running, which is why the
        /// first item is constructed already styled as the selected dot.
        /// </summary>
        int _selectedItem = default;
        public int SelectedItem
        {
            get => _selectedItem;
            // Every assignment restyles, even when the value is unchanged. With six slides and
            // value 5, which equals Count - 1, the button switches to white text on CherryRed with
            // shadow 0.5. The loop then makes dot 5 CherryRed, 16 wide and opacity 1, while dots 0
            // to 4 become BlueGray, 8 wide and opacity 0.4. A value outside 0..Count-1 highlights
            // no dot.
            set
            {
                _selectedItem = value;
                if (SelectedItem == CarouselCollection.Count - 1)
                {
                    TextColor = Color.White;
                    BackgroundColor = AppColor.CherryRed;
                    ButtonText = "Начать пользоваться";
                    ShadowOpacity = 0.5;
                }
                else
                {
                    BackgroundColor = AppColor.PaleGray;
                    TextColor = AppColor.DeepSkyBlue;
                    ButtonText = "Далее";
                    ShadowOpacity = 0;
                }
                // Rewrites every dot rather than only the old and new ones, so the result does not
                // depend on the previous index.
                for (int i = 0; i < CarouselCollection.Count; i++)
                {
                    if (i == value)
                    {
                        CarouselCollection[i].DotColor = AppColor.CherryRed;
                        CarouselCollection[i].DotWidth = 16;
                        CarouselCollection[i].DotOpacity = 1;
                    }
                    else
                    {
                        CarouselCollection[i].DotColor = AppColor.BlueGray;
                        CarouselCollection[i].DotWidth = 8;
                        CarouselCollection[i].DotOpacity = 0.4;
                    }
                }
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        /// <summary>
        /// Set to 447 in the constructor by writing the backing field, so no change notification
        /// fires there. Nothing else in this class changes it.
        /// </summary>
        int _itemHeigh = default;
        public int ItemHeigh
        {
            get => _itemHeigh;
            set
            {
                _itemHeigh = value;
                OnPropertyChanged(nameof(ItemHeigh));
            }
        }

        Color _textColor = default;
        public Color TextColor {
            get => _textColor;
            set
            {
                _textColor = value;
                OnPropertyChanged(nameof(TextColor));
            }
        }

        /// <summary>
        /// Chooses how the carousel exits: true replaces the root with the main tabbed page, false
        /// navigates back. Within this class it is set only by Prepare, when the navigation
        /// parameter is a bool; otherwise it stays false.
        /// </summary>
        bool _firstCall;
        public bool FirstCall
        {
            get => _firstCall;
            set
            {
                _firstCall = value;
                OnPropertyChanged(nameof(FirstCall));
            }
        }
        Color _backgroundColor = default;
        public Color BackgroundColor {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        string _buttonText = default;
        public string ButtonText {
            get => _buttonText;
            set
            {
                _buttonText = value;
                OnPropertyChanged(nameof(ButtonText));
            }
        }

        public System.Windows.Input.ICommand NextPage { get; }
        public System.Windows.Input.ICommand GoToMainPage { get; }

        public CarouselViewModel(INavigationService navigationService, IDialogService dialogService, TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService, TalvoNex.Core.Services.Interfaces.IAnalyticsService analyticsService, IEasterEggsDataProvider easterEggsDataProvider, IIntermediateBus intermediateBus) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _easterEggsDataProvider = easterEggsDataProvider;
            _intermediateBus = intermediateBus;

            State = PageStateType.Default;
            _itemHeigh = 447;

            // Initial button styling matches the non-last branch of SelectedItem's setter, since
            // slide 0 is shown first and the setter is not run here.
            BackgroundColor = AppColor.PaleGray;
            TextColor = AppColor.DeepSkyBlue;

            ButtonText = "Далее";

            // Advances one slide while not on the last one, and assigning SelectedItem runs its
            // restyling. On the last slide it finishes the same way GoToMainPage does.
            NextPage = new Command(async () => {
                if (SelectedItem < CarouselCollection.Count - 1)
                {
                    SelectedItem += 1;
                }
                else
                {
                    // Тут не самое лучшее решение, но оно пока работает
                    if (_firstCall)
                    {
                        await SetMainTabbedPageAsync();
                    }
                    else
                    {
                        await NavigationService.NavigateBackAsync();
                    }
                }
            });

            // Bound to the toolbar skip item, so it leaves the carousel from any slide without
            // stepping through the rest.
            GoToMainPage = new Command(async () =>
            {
                if (_firstCall)
                {
                    await SetMainTabbedPageAsync();
                }
                else
                {
                    await NavigationService.NavigateBackAsync();
                }
            });
            CarouselCollection = new ObservableCollection<CarouselItemViewModel>()
            {
                new CarouselItemViewModel(new CarouselItemModel()
                {
                    Name = "Будьте в курсе",
                    Text = "Узнайте больше о нашей культуре и следите за новостями экосистемы PELTEMEX",
                    DotColor =  AppColor.CherryRed,
                    DotWidth = 16,
                    DotOpacity = 1,
                    ImageSrc = AppPNGImage.ImageOnboarding1
                }),
                new CarouselItemViewModel(new CarouselItemModel()
                {
                    Name = "Находите коллег",
                    DotColor =  AppColor.BlueGray,
                    DotWidth = 8,
                    DotOpacity = 0.4,
                    Text = "Начните вводить фамилию, приложение подскажет",
                    ImageSrc = AppPNGImage.ImageOnboarding2
                }),
                new CarouselItemViewModel(new CarouselItemModel()
                {
                    Name = "Компания как на ладони",
                    Text = "Просматривайте структуру подразделений и списки сотрудников",
                    DotColor =  AppColor.BlueGray,
                    DotWidth = 8,
                    DotOpacity = 0.4,
                    ImageSrc = AppPNGImage.ImageOnboarding3
                }),
                new CarouselItemViewModel(new CarouselItemModel()
                {
                    Name = "Удобные согласования",
                    Text = "Документы в Босс-референте, Remedy и заявки OeBS",
                    DotColor =  AppColor.BlueGray,
                    DotWidth = 8,
                    DotOpacity = 0.4,
                    ImageSrc = AppPNGImage.ImageOnboarding4
                }),
                new CarouselItemViewModel(new CarouselItemModel()
                {
                    Name = "Быстрые заявки",
                    DotColor =  AppColor.BlueGray,
                    DotWidth = 8,
                    DotOpacity = 0.4,
                    Text = "Оставляйте заявки в поддержку HelpDesk. Решайте инциденты в Remedy ITSM (для сотрудников Блока ИТ)",
                    ImageSrc = AppPNGImage.ImageOnboarding5
                }),
                new CarouselItemViewModel(new CarouselItemModel()
                {
                    Name = "Откуда угодно 24/7",
                    DotColor = AppColor.BlueGray,
                    DotWidth = 8,
                    DotOpacity = 0.4,
                    Text = "Все сервисы — без корпоративной сети. Ждём ваших предложений в разделе «Связь с разработчиками»!",
                    ImageSrc = AppPNGImage.ImageOnboarding6
                })
            };
            var skipCatalogeMenuButton = new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem
            {
                Text = "Пропустить",
                TextColor = AppColor.DeepSkyBlue,
                Command = GoToMainPage,
                BindingContext = this
            };

            ToolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem> { skipCatalogeMenuButton };
        }

        /// <summary>
        /// Hides the navigation bar back button before the base appearing logic runs, leaving the
        /// bottom button and the skip item as the ways out.
        /// </summary>
        public override Task OnAppearing()
        {
            HasNavigationBarBackButton = false;

            return base.OnAppearing();
        }

        /// <summary>
        /// A null or non-bool parameter leaves FirstCall unchanged.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            if (parameter is bool firstCall)
                FirstCall = firstCall;
        }

        /// <summary>
        /// The root is replaced first, so any follow-up navigation happens on top of the main
        /// tabbed page. A pending AuthorizedAction from the bus takes priority and returns early,
        /// skipping the easter egg check. Otherwise, easter eggs with activation type None are
        /// fetched. If the result is non-null and non-empty, only the last one, taken with
        /// TakeLast(1), is shown modally.
        /// </summary>
        async Task SetMainTabbedPageAsync()
        {
            await NavigationService.SetRootPageAsync(TabbedPageType.MainTabbedPage);

            if (_intermediateBus.AuthorizedAction is not null)
            {
                await _intermediateBus.AuthorizedAction.Invoke();

                return;
            }

            var easterEggs = await _easterEggsDataProvider.GetEasterEggsAsync(DataModel.Enums.EasterEggs.EasterEggActivationType.None);
            if (easterEggs is not null && easterEggs.Any())
                await NavigationService.NavigateAsync(PageType.EasterEggsPage,
                    new SoltaRia.Definitions.ViewModelLinking.EasterEggsVmLink(easterEggs.TakeLast(1)), useModalNavigation: true);
        }
    }
}
