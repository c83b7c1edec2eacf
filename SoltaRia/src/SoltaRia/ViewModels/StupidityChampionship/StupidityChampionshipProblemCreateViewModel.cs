/*
 * A page view model for creating a problem card. The user fills in Title, Description and
 * Suggestion, picks a Hashtag from a list and ticks the agreement, then submits. On first
 * appearance it loads the hashtag list through a caching policy from the registry. The hashtag
 * command opens a generic list page, and tapping an item writes its value back into Hashtag. Every
 * validated setter also raises a change notification for IsValid. Submitting sends a create
 * request, opens a success page whose action composes an email with the returned link, then trims
 * the navigation stack back to the championship main page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Attributes;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using Polly;
using Polly.Registry;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class StupidityChampionshipProblemCreateViewModel : PageVM
    {
        private readonly IIdaLogic _idaLogic;
        /// <summary>
        /// String-keyed policy registry; OnAppearing looks up the Cache10Min policy from it to wrap
        /// the hashtag request.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        public StupidityChampionshipProblemCreateViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IIdaLogic idaLogic,
            NavigationExtensions navigationExtensions,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService)
        {
            _idaLogic = idaLogic;
            _policyRegistries = policyRegistries;
            CreateProblemCommand = BuildPageVmCommand(async () =>
            {
                // When validation fails, only the first validation message is shown, and the
                // command returns before the page state is touched.
                if (!IsValid)
                {
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);

                    return;
                }

                // IfChangePageState(false) stops the exception handler from setting the page
                // state. This line and the reset below therefore frame the request on both the
                // success path and the caught-failure path.
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var response = await _idaLogic.CreateStupidityChampionshipProblemAsync(
                        new StupidityChampionshipProblemCreateRequest
                        {
                            Trouble = Description,
                            Title = Title,
                            Hashtag = Hashtag,
                            Suggestion = Suggestion
                        },
                        CancellationToken);

                    // The link is captured in a local so the email command on the success page can
                    // still use it after this method has finished.
                    var link = response.ProblemLink;

                    // The success page's action button composes an email whose body ends with the
                    // problem link. Failures in composing go to the same catchable handler and
                    // show a snackbar without changing the page state.
                    await NavigationService.NavigateAsync(
                        PageType.RequestCreatedSuccessPage,
                        new RequestCreatedSuccessVMLink
                        {
                            ButtonText = "Вернуться на главную",
                            ActionButtonText = "Отправить ссылку коллегам",
                            SuccessTitle = "Вы добавили карточку с проблемой",
                            SuccessDescription = "Отправьте ссылку коллегам, чтобы они поддержали вас лайком",
                            ActionCommand = new Command(async void () => await ExceptionHandler.PerformCatchableTask(
                                new ViewModelPerformableAction(() => xamarinEssentialsWrapper
                                    .ComposeAsync(new EmailMessage(
                                        "#Вместе решим проблемы в МТС",
                                        "Коллеги, привет! Делюсь с вами карточкой проблемы, опубликованной в сервисе «Чемпионат глупостей». Переходите по ссылке ниже и поддержите инициативу лайком. Давайте #вместе сделаем работу в МТС еще лучше.\n\n" +
                                        link))).IfChangePageState(false).IfShowSnackbar()))
                        });
                    
                    // Runs only after the success page has been pushed, so the stack is trimmed
                    // beneath it down to the championship main page.
                    navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType
                        .StupidityChampionshipMainPage);
                }).IfChangePageState(false).IfShowSnackbar());
                State = PageStateType.Default;
            });

            ShowHashtagsCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                // Each list item shares this command. It stores the tapped value as the hashtag,
                // which also re-raises IsValid, and then returns to the form.
                var selectHashTagCommand = BuildPageVmCommand<ShowAllItemViewModel>(async hashTag =>
                {
                    Hashtag = hashTag.Value;

                    await NavigationService.NavigateBackAsync();
                });

                // If the hashtags never loaded, _hashtags is null and the list page opens with an
                // empty collection rather than failing.
                await NavigationService.NavigateAsync(
                    PageType.ShowAllPage,
                    new ShowAllVMLink(new ObservableCollection<BaseViewModel>(_hashtags?.Select(hashtag =>
                                new ShowAllItemViewModel(hashtag.Name)
                                {
                                    TapCommand = selectHashTagCommand
                                })
                            ?? new List<ShowAllItemViewModel>()),
                        new DataTemplate(() =>
                            new ViewCell
                            {
                                View = new ShowAllItemView()
                            }))
                    {
                        // Passing this page's theme tells the list page which theme the page
                        // beneath it uses.
                        Title = "Хештеги",
                        PreviousPageTheme = PageTheme
                    });

                State = PageStateType.Default;
            });
        }

        public ICommand ShowHashtagsCommand { get; }

        public ICommand CreateProblemCommand { get; }

        private string _title;

        [Required(ErrorMessage = "Название не указано")]
        public string Title
        {
            get => _title;
            set
            {
                SetProperty(ref _title, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        private string _hashtag;

        [Required(ErrorMessage = "Хештег не выбран")]
        public string Hashtag
        {
            get => _hashtag;
            // The setter is private, so a hashtag can only come from the list selection and cannot
            // be typed in.
            private set
            {
                SetProperty(ref _hashtag, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        private string _description;

        [Required(ErrorMessage = "Описание не указано")]
        [TrimmedStringLength(MinimumLength = 3, ErrorMessage = "Поле Описание проблемы должно содержать не менее 3 символов")]
        public string Description
        {
            get => _description;
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        private string _suggestion;

        [Required(ErrorMessage = "Решение не указано")]
        [TrimmedStringLength(MinimumLength = 3, ErrorMessage = "Поле Решение должно содержать не менее 3 символов")]
        public string Suggestion
        {
            get => _suggestion;
            set
            {
                SetProperty(ref _suggestion, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        /// <summary>
        /// Filled once in OnAppearing and materialised with ToList, so building the list page does
        /// not enumerate the response again. It stays null if the load fails or returns null.
        /// </summary>
        private IEnumerable<IdaHashtagItemResponse> _hashtags;

        private bool _isAgreed;

        /// <summary>
        /// The agreement checkbox takes part in validation like the text fields, so submitting is
        /// blocked until it is ticked.
        /// </summary>
        [Checked(ErrorMessage = "Соглашение не принято")]
        public bool IsAgreed
        {
            get => _isAgreed;
            set
            {
                SetProperty(ref _isAgreed, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public override AppTheme PageTheme => AppTheme.Dark;

        public override async Task OnAppearing()
        {
            // Later appearances return here, so neither the hashtags nor base.OnAppearing run
            // again once the page has appeared.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The request goes through the registry's ten-minute cache policy, keyed by the
                // context from PolicyContextBuilder, so repeated visits can reuse the earlier
                // result.
                _hashtags = (await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                        .ExecuteAsync(_ => _idaLogic.GetHashtagsAsync(CancellationToken),
                            PolicyContextBuilder.GetIdaHashtagsContext()))
                    ?.ToList();

                // State returns to Default only on success. The default IfChangePageState lets the
                // exception handler set the state when loading fails.
                State = PageStateType.Default;
            }).IfChangePageState().IfShowSnackbar());

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Only a StupidityChampionshipProblemCreateVmLink pre-fills the title. Any other
            // parameter, or null, leaves the form empty.
            if (parameter is StupidityChampionshipProblemCreateVmLink param)
            {
                Title = param.Title;
            }
        }
    }
}
