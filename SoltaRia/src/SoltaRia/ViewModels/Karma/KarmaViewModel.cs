/*
 * Shows a karma page where colleagues are grouped into feedback segments, and lets the user leave
 * feedback, open an employee's profile or search for another colleague to rate. When the page
 * first appears it fetches the karma data and the list of segment types through cached, retrying
 * policies. It then builds one segment view model per type, each with a contact list marked by
 * whether feedback of that type exists. The selected segment index decides which segment is
 * visible, and the feedback and add-employee screens get a callback that reloads with the cache
 * bypassed.
 */
using DataModel.Responses.Karma;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Components;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Karma
{
    public class KarmaViewModel : PageVM
    {
        private readonly IPoliciesCache _policiesCache;
        private readonly IKarmaLogic _karmaLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;

        /// <summary>
        /// Latest karma data, replaced on each load; the like command reads contacts, feedback,
        /// catalog and comment limits from it.
        /// </summary>
        private KarmaDataResponse _response;
        /// <summary>
        /// Set in Prepare; its "tab" query value picks the segment selected after loading.
        /// </summary>
        private UrlVmLink _urlVmLink;

        [Reactive]
        public string Dates { get; private set; }

        [Reactive]
        public int SelectedSegment { get; set; }

        [Reactive]
        public ObservableCollection<KarmaSegmentViewModel> Segments { get; private set; }

        [Reactive]
        public bool SegmentedControlVisible { get; private set; }

        public ICommand LikeTapCommand { get; }
        public ICommand EmployeeTapCommand { get; }
        public ICommand AddEmployeeCommand { get; }

        public KarmaViewModel(
            IPoliciesCache policiesCache, IKarmaLogic karmaLogic,
            INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IReadOnlyPolicyRegistry<string> policyRegistry) : base(
            navigationService, dialogService,
            debuggerService,
            analyticsService)
        {
            _policiesCache = policiesCache;
            _karmaLogic = karmaLogic;
            _policyRegistry = policyRegistry;

            // Sets MinorLoading by hand before the guarded action and Default after it, so the
            // page returns to its default state once the navigation attempt ends.
            LikeTapCommand =
                this.BuildPageVmCommand<KarmaContactItemViewModel>(async (viewModel) => {
                    State = PageStateType.MinorLoading;
                    await ExceptionHandler.PerformCatchableTask(
                        new ViewModelPerformableAction(
                            async () => {
                                // First throws if the tapped login is not among the response
                                // contacts, while the feedback lookup below yields null when the
                                // contact has no feedback entry.
                                KarmaContact contact = _response.Contacts.First(contact => contact.Login == viewModel.Login);
                                KarmaContactFeedback feedback = _response.Feedback?.FirstOrDefault(feedback => feedback?.Contact?.Login == viewModel.Login);
                                KarmaFeedbackType feedbackType = Segments[SelectedSegment].FeedbackType;
                                // Each feedback kind has its own custom feedback id; any kind
                                // other than Wishes or Gratitude throws here, so a new kind from the
                                // server needs a case added.
                                int? customFeedbackTypeId = feedbackType switch {
                                    KarmaFeedbackType.Wishes => _response.CustomWishFeedbackId,
                                    KarmaFeedbackType.Gratitude => _response.CustomGratitudeFeedbackId,
                                    _ => throw new ArgumentOutOfRangeException(nameof(feedbackType)),
                                };
                                // The didFeedback callback reloads with forceRefresh set, so
                                // feedback saved on the next page shows up without waiting for the
                                // two-minute cache to expire.
                                await NavigationService.NavigateAsync(
                                    PageType.KarmaPollOrEditPage,
                                    new KarmaPollVmLink(
                                        id: feedback,
                                        contact: contact,
                                        feedbackCatalog: _response.FeedbackCatalog,
                                        feedbackType: Segments[SelectedSegment].FeedbackType,
                                        customFeedbackTypeId: customFeedbackTypeId,
                                        customFeedbackCommentMinLength: _response.CustomFeedbackCommentMinLength,
                                        customFeedbackCommentMaxLength: _response.CustomFeedbackCommentMaxLength,
                                        standartThemeName: _response.StandartThemeName,
                                        didFeedback: () => LoadDataAsync(true)),
                                    true, true);
                            }).IfShowSnackbar(true).IfChangePageState(false),
                        this);
                    State = PageStateType.Default;
                });

            EmployeeTapCommand =
                new AwaitableCommand<KarmaContactItemViewModel>(
                    (viewModel) => NavigationService.NavigateAsync(
                        PageType.EmployeeDetailsPage,
                        viewModel.Login, true, true));

            AddEmployeeCommand =
                new AwaitableCommand(
                    async () => {
                        State = PageStateType.MinorLoading;
                        await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () => {
                                // Reasons are fetched under the two-hour cache policy before the
                                // search page opens, so every add-employee page created from a
                                // search result gets the same list.
                                IEnumerable<KarmaReason> karmaReasons =
                                    await _policyRegistry.Get<IAsyncPolicy>("Cache2Hours").ExecuteAsync(
                                        (_, token) => _karmaLogic.GetReasonsAsync(token),
                                        PolicyContextBuilder.GetKarmaReasonsAsyncContext(), CancellationToken);
                                // Built once and shared by every item that the search produces;
                                // tapping an item opens the add-employee page with a reload
                                // callback.
                                AwaitableCommand<Directory.EmployeeItemViewModel> employeeTapCommand =
                                    new AwaitableCommand<Directory.EmployeeItemViewModel>(
                                        async (item) => await NavigationService.NavigateAsync(
                                            PageType.KarmaAddEmployee,
                                            new KarmaAddEmployeeVmLink(
                                                item,
                                                onUpdated: () => LoadDataAsync(true), karmaReasons), true,
                                            true));
                                await NavigationService.NavigateAsync(
                                    PageType.ShowAllListPage,
                                    new ShowAllVMLink(
                                        new ObservableCollection<BaseViewModel>(),
                                        new DataTemplate(() => new ViewCell { View = new EmployeeItemView() })) {
                                        // The search list starts at page 1 with 15 items per page,
                                        // and the empty-search title and image are shown before
                                        // any results exist.
                                        Page = 1,
                                        PerPage = 15,
                                        Title = "Добавление сотрудника",
                                        Placeholder = "Введите имя коллеги",
                                        HasSearch = true,
                                        SearchAction = async (searchText, currentItems, tokenSource) => {
                                            // Each search runs against the server with the list
                                            // page's cancellation token, so a newer search can
                                            // cancel an older one.
                                            IEnumerable<KarmaContact> employees = (await _karmaLogic.SearchEmployeeAsync(searchText, tokenSource.Token)).SearchForEmployee;
                                            return employees.Select(karmaContact => new Directory.EmployeeItemViewModel(karmaContact) {
                                                EmployeeTapCommand = employeeTapCommand
                                            });
                                        },
                                        CustomEmptySearchStateIsVisible = true,
                                        CustomEmptySearchStateTitle = "Найдите сотрудника, на карму которого хотите повлиять",
                                        CustomEmptySearchStateImage = AppPNGImage.IcEmojiMagnifier
                                    }, true, true);
                            }).IfShowSnackbar(true).IfChangePageState(false),
                            this);
                        State = PageStateType.Default;
                    });

            // Keeps segment visibility in step when the user switches segments.
            this.WhenAnyValue(vm => vm.SelectedSegment)
                .Subscribe(i => UpdateSegmentsVisibility());

            ToolbarItems =
                new() {
                    new BaseToolbarItem(AppSvgImage.IcInfo) {
                        Command = new AwaitableCommand(() => navigationService.NavigateAsync(PageType.KarmaReadme, true, true))
                    }
                };
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // The as cast leaves the link null for any other parameter type, so no tab is
            // preselected and the first segment is used.
            _urlVmLink = parameter as UrlVmLink;
        }

        public override async Task OnAppearing()
        {
            // Data loads only on the first appearance; later returns to the page rely on the
            // reload callbacks instead.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;
            await LoadDataAsync(false);
            await base.OnAppearing();
        }

        /// <summary>
        /// Loads karma data and segment types, rebuilds all segments, and selects the one named by
        /// the link's tab. When forceRefresh is false a still-cached response may be reused.
        /// </summary>
        private Task LoadDataAsync(bool forceRefresh)
        {
            return ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () => {
                    Context dataContext = PolicyContextBuilder.GetKarmaDataAsyncContext(UserContext.Login);
                    // Removing the cached entry for this user's context forces the two-minute
                    // cache policy to call the server again.
                    if (forceRefresh)
                        _policiesCache.ClearCache(dataContext);
                    // The retry policy wraps the cache policy, so a cache hit returns at once and
                    // only a failed fetch is retried, up to three times.
                    _response =
                        await _policyRegistry.Get<IAsyncPolicy>("WaitAndRetry3TimesExp").WrapAsync(
                            _policyRegistry.Get<IAsyncPolicy>("Cache2Min")).ExecuteAsync(
                            (_, token) => _karmaLogic.GetDataAsync(token),
                            dataContext, CancellationToken);
                    // If either period bound is missing the date text is empty, not half-filled.
                    Dates = _response.PeriodStart is not null && _response.PeriodEnd is not null
                        ? $"{Display(_response.PeriodStart)} – {Display(_response.PeriodEnd)}"
                        : string.Empty;
                    IEnumerable<KarmaFeedbackType> feedbackType = await _policyRegistry.Get<IAsyncPolicy>("WaitAndRetry3TimesExp").WrapAsync(
                        _policyRegistry.Get<IAsyncPolicy>("Cache10Min")).ExecuteAsync(
                        (_, token) => _karmaLogic.GetSegmentsAsync(token),
                        PolicyContextBuilder.GetKarmaSegmentsContext(), CancellationToken);
                    // Segments are rebuilt on every load, so each segment's contact flags reflect
                    // the new response.
                    Segments =
                        feedbackType
                            .Select(sectionItem => new KarmaSegmentViewModel(sectionItem))
                            .ToObservableCollection();
                    foreach (KarmaSegmentViewModel segment in Segments)
                        segment.Contacts = GetContactsViews(_response, segment.FeedbackType).ToObservableCollection();
                    KarmaFeedbackType? defaultFeedbackType = (KarmaFeedbackType?)DataModel.JsonConverters.NullableEnumConverter.TryParseOrNull<KarmaFeedbackType>(_urlVmLink?.GetQueryValue("tab"));
                    // Example: with segments Wishes and Gratitude and a tab of Gratitude, the
                    // match is index 1. With no tab or no match, the fallback passed is 0.
                    SelectedSegment = Segments.IndexOfOrDefault(Segments.FirstOrDefault(segment => segment.FeedbackType == defaultFeedbackType), 0);
                    // Called directly because replacing Segments does not change SelectedSegment
                    // when the index stays the same, and then the subscription would not fire for
                    // the new segment objects.
                    UpdateSegmentsVisibility();

                    State = PageStateType.Default;
                }).IfShowSnackbar(false).IfChangePageState(true),
                this);
        }

        /// <summary>
        /// Yields one item per contact for the given segment type, in response order. A null
        /// contact list yields nothing.
        /// </summary>
        private IEnumerable<KarmaContactItemViewModel> GetContactsViews(KarmaDataResponse response, KarmaFeedbackType targetFeedbackType)
        {
            foreach (KarmaContact contact in response.Contacts ?? Enumerable.Empty<KarmaContact>()) {
                // Comparing with true turns every null step into false. The flag is true only when
                // the contact's feedback entry holds an item of the target type.
                bool hasFeedback =
                    response.Feedback?.FirstOrDefault(feedback => feedback?.Contact?.Login == contact.Login)
                    ?.Feedback?.Any(feedback => feedback?.Feedback?.Type == targetFeedbackType) == true;
                yield return new KarmaContactItemViewModel(contact.FullName, contact.Position, contact.Login, targetFeedbackType, hasFeedback);
            }
        }

        private void UpdateSegmentsVisibility()
        {
            // The segment switcher is shown only for two or more segments. Exactly the segment at
            // SelectedSegment is made visible, and an index outside the list hides them all.
            SegmentedControlVisible = Segments?.Count > 1;
            if (Segments?.Any() == true)
                for (int i = 0; i < Segments.Count; i++)
                    Segments[i].IsVisible = i == SelectedSegment;
        }

        /// <summary>
        /// Formats as day/month/year in the app's current culture. A null date gives null.
        /// </summary>
        private string Display(DateTime? date) => date?.ToString("dd/MM/yyyy", DefaultSettings.CurrentCultureInfo);
    }
}
