/*
 * Backs the directory tab. On appearing it builds the enabled widgets once, then loads the user's
 * own department, the other company departments, up to three subdepartments, up to three employees
 * besides the manager, and the company employee count. Each load is its own command, run through
 * ExceptionHandler with the snackbar and page-state changes switched off. The user department is
 * awaited first, because the subdepartment, employee and count loads run only when Department is
 * set, and subdepartments read its Id. Search overrides query departments and users together, page
 * by the last item's Order, and mark every matched search word in medium-weight spans.
 */
using AutoMapper;

using DataModel.Directory2;
using DataModel.Responses.Directory;

using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using SoltaRia.Views.Directory.View;

using Polly;
using Polly.Registry;

using ReactiveUI.Fody.Helpers;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Directory
{
    public class DirectoryViewModel : DirectoryBaseViewModel, ITabPageViewModel
    {
        private readonly IBackgroundService _backgroundService;
        /// <summary>
        /// Widgets are resolved lazily, and their Value is read only when StartOnAppearingAsync
        /// first builds the Widgets collection.
        /// </summary>
        private readonly IEnumerable<Lazy<IDirectoryWidgetViewModel>> _widgets;
        private readonly IMapper _mapper;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly AwaitableCommand _companyDepartmentsLoadingCommand;
        private readonly AwaitableCommand _userDepartmentLoadingCommand;
        private readonly AwaitableCommand _subdepartmentsLoadingCommand;
        private readonly AwaitableCommand _employeesLoadingCommand;
        private readonly AwaitableCommand _employeesCountLoadingCommand;
        /// <summary>
        /// Full subdepartment list of Department, fetched once and kept. The on-page collection
        /// shows only its first three, while ViewAllDepartmentsCommand lists all of it. It stays
        /// null until a subdepartment load succeeds.
        /// </summary>
        private IReadOnlyCollection<ImageDepartmentModel> _subdepartments;

        public DirectoryViewModel(
            IBackgroundService backgroundService,
            IEnumerable<Lazy<IDirectoryWidgetViewModel>> widgets,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IDirectoryLogic2 directoryLogic,
            IReadOnlyPolicyRegistry<string> policies,
            UserContext userContext,
            IPropertiesStorageService propertiesStorageService,
            IMapper mapper)
            : base(
                  navigationService,
                  dialogService,
                  debuggerService,
                  analyticsService,
                  directoryLogic,
                  propertiesStorageService)
        {
            State = PageStateType.Default;
            _backgroundService = backgroundService;
            _widgets = widgets;
            _mapper = mapper;
            _policies = policies;

            // -1 is also the default departmentId of SearchAsync and SearchMoreAsync, and both
            // view-all search actions below pass it explicitly.
            SearchDepartment = -1;

            // Loads the user's own department under a wrap of the registry policies
            // WaitAndRetry3TimesExp and Cache2Hours, with a context built from the login. Only the
            // first returned entry is kept, so Department stays null if the call yields null or
            // nothing. IsUserDepartmentLoaded is raised only after the await returns, so a thrown
            // error leaves it false and the load can run again. The predicate reports the command
            // executable only while that flag is false.
            _userDepartmentLoadingCommand = new AwaitableCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    if (Department is null)
                    {
                        Department = await _backgroundService.PerformInBackgroundAsync(() =>
                            Policy.WrapAsync(
                                    _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                                    _policies.Get<IAsyncPolicy>("Cache2Hours"))
                                .ExecuteAsync(async (context, token) =>
                                    (await DirectoryLogic.GetCompany(token, UserContext.Login, true))
                                    ?.FirstOrDefault(),
                                    PolicyContextBuilder.GetCompanyContext(UserContext.Login),
                                    CancellationToken));
                    }

                    IsUserDepartmentLoaded = true;
                })
                .IfShowSnackbar(false)
                .IfChangePageState(false), this);
            }, () => !IsUserDepartmentLoaded);

            // Loads the other company departments. Each is wrapped with its own Id as the second
            // argument and shares DepartmentTapCommand. The null check keeps an already filled
            // collection from being fetched again.
            _companyDepartmentsLoadingCommand = new AwaitableCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    if (DepartmentsCollection is null)
                    {
                        DepartmentsCollection = await _backgroundService.PerformInBackgroundAsync(async () =>

                            (await DirectoryLogic.GetOtherCompanies(CancellationToken, UserContext.Login))
                            .Select(item => new DepartmentItemViewModel(new ImageDepartmentModel(item, item.Id)) { DepartmentTapCommand = DepartmentTapCommand })
                            .ToObservableCollection()
                        );
                    }

                    IsCompanyDepartmentsLoaded = true;
                })
                .IfShowSnackbar(false)
                .IfChangePageState(false), this);
            }, () => !IsCompanyDepartmentsLoaded);

            // Needs Department to be set, because the request and every item use Department.Id;
            // StartOnAppearingAsync runs it only after the user department is loaded and non-null.
            // The full list is cached in _subdepartments, and DepartmentsCount gets its full size,
            // but only the first three become items. For example, with ten subdepartments the
            // count shows 10 and three cards appear.
            _subdepartmentsLoadingCommand = new AwaitableCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    if (SubdepartmentsCollection is null)
                    {
                        SubdepartmentsCollection = await _backgroundService.PerformInBackgroundAsync(async () =>
                        {
                            if (_subdepartments == null)
                            {
                                _subdepartments = (await DirectoryLogic.DepartmentsInDepartmentAsync(CancellationToken, Department.Id))
                                    .Select(item => new ImageDepartmentModel(item, Department.Id))
                                    .ToArray();
                            }

                            DepartmentsCount = _subdepartments.Count;

                            return _subdepartments
                                .Take(3)
                                .Select(item => new DepartmentItemViewModel(item) { DepartmentTapCommand = DepartmentTapCommand })
                                .ToObservableCollection();
                        });
                    }

                    IsSubdepartmentsLoaded = true;
                })
                .IfShowSnackbar(false)
                .IfChangePageState(false), this);
            }, () => !IsSubdepartmentsLoaded);

            // Requests page 1 with four users per page, drops the department manager by login and
            // keeps three. A manager inside that page still leaves three cards, and if the manager
            // is absent the fourth user is cut. With Department null, the filter compares each
            // login with null and so removes no user whose login is set.
            _employeesLoadingCommand = new AwaitableCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    if (EmployeesCollection is null)
                    {
                        EmployeesCollection = await _backgroundService.PerformInBackgroundAsync(async () =>
                            (await DirectoryLogic.GetUsersInCompanyAsync(CancellationToken, UserContext.Login, 4, 1))
                            .Where(employee => employee.Login != Department?.Manager_Login)
                            .Take(3)
                            .Select(employee => new EmployeeItemViewModel(employee) { EmployeeTapCommand = EmployeeTapCommand })
                            .ToObservableCollection()
                        );
                    }

                    IsEmployeesLoaded = true;
                })
                .IfShowSnackbar(false)
                .IfChangePageState(false), this);
            }, () => !IsEmployeesLoaded);

            // Has no can-execute predicate and no null check, so it reruns on every appearing. The
            // Cache2Hours registry policy wraps the call with a context built from the login.
            // PolicyTypes.Cache2Hours.ToString() yields the same name used as a literal in the
            // user department load.
            _employeesCountLoadingCommand = new AwaitableCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    EmployeesCount = await _policies.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                        .ExecuteAsync(async (context, token)
                            => await backgroundService.PerformInBackgroundAsync(
                                async () => await directoryLogic.GetCountUsersInCompanyAsync(UserContext.Login, token)),
                                PolicyContextBuilder.GetCountUsersInCompanyAsyncContext(UserContext.Login),
                                CancellationToken);
                })
                .IfShowSnackbar(false)
                .IfChangePageState(false), this);
            });
            // Opens the shared list page with an empty starting collection and lets LoadDataAction
            // fetch employees 15 at a time from page 1; a null page result passes through as null.
            // Its search ignores the collection and token it receives and calls
            // SearchUsersByDepartment with -1.
            ViewAllEmployeesCommand = new AwaitableCommand(async () =>
                await NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink(
                    new(),
                    new DataTemplate(() => new ViewCell { View = new EmployeeItemView() }))
                {
                    Page = 1,
                    PerPage = 15,
                    Title = Department.Name,
                    LoadDataAction = async (page, perPage) => (await DirectoryLogic.GetUsersInCompanyAsync(
                        CancellationToken,
                        UserContext.Login,
                        perPage,
                        page))
                        ?.Select(item => new EmployeeItemViewModel(item) { EmployeeTapCommand = EmployeeTapCommand }),
                    HasSearch = true,
                    SearchAction = async (searchText, collectionToSearch, token) =>
                        await SearchUsersByDepartment(
                                searchText,
                                -1),
                    CustomNoDataStateIsVisible = true,
                    CustomNoDataStateTitle = "Ничего не найдено",
                    CustomNoDataStateImage = AppPNGImage.IcEmojiMagnifier
                }));

            // Lists every cached subdepartment, not only the three on the card, or an empty list
            // if they have not loaded. A tap in that list navigates with the item's DepartmentItem
            // as is, whereas DepartmentTapCommand first wraps it in a new ImageDepartmentModel.
            ViewAllDepartmentsCommand = new AwaitableCommand(
                async () =>
                {
                    ICommand departmentTapFromListCommand = new Command<DepartmentItemViewModel>(item
                        => NavigationService.NavigateAsync(PageType.SubDirectoryPage, item.DepartmentItem));

                    await NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink(
                        new ObservableCollection<BaseViewModel>(_subdepartments?
                            .Select(item => new DepartmentItemViewModel(new ImageDepartmentModel(item, Department.Id))
                            {
                                DepartmentTapCommand = departmentTapFromListCommand
                            }) ?? new List<DepartmentItemViewModel>()),
                        new DataTemplate(() => new ViewCell { View = new DepartmentItemView() }))
                    {
                        Title = Department.Name,
                        HasSearch = true,
                        SearchAction = async (searchText, collectionToSearch, token) =>
                            await SearchUsersByDepartment(
                                    searchText,
                                    -1)
                    });
                });

            // Navigation is awaited first. The tapped employee is then stored as a recent search
            // result, but only while search mode is on.
            EmployeeTapCommand = new AwaitableCommand<EmployeeItemViewModel>(async item =>
            {
                await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login);

                if (IsSearchMode)
                {
                    TryToSaveRecentSearchResult(item.BaseUserModel);
                }
            });

            // Blank or whitespace logins make the command non-executable.
            EmployeeTapByLoginCommand = new AwaitableCommand<string>(login
                => NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login),
                login => !string.IsNullOrWhiteSpace(login));

            // Wraps the tapped department in a new ImageDepartmentModel, with its own Id as the
            // second argument, before opening the subdirectory page.
            DepartmentTapCommand = new AwaitableCommand<DepartmentItemViewModel>(item
                => NavigationService.NavigateAsync(PageType.SubDirectoryPage, new ImageDepartmentModel(item.DepartmentItem, item.DepartmentItem.Id)));
        }

        #region Properties

        [Reactive] public ObservableCollection<IWidgetViewModel> Widgets { get; private set; }
        /// <summary>
        /// These flags drive the loading commands' can-execute predicates and are set after a
        /// successful load; nothing in this class resets them.
        /// </summary>
        [Reactive] public bool IsCompanyDepartmentsLoaded { get; private set; }
        [Reactive] public bool IsUserDepartmentLoaded { get; private set; }
        [Reactive] public bool IsSubdepartmentsLoaded { get; private set; }
        [Reactive] public bool IsEmployeesLoaded { get; private set; }
        [Reactive] public ObservableCollection<DepartmentItemViewModel> SubdepartmentsCollection { get; private set; }
        [Reactive] public ObservableCollection<DepartmentItemViewModel> DepartmentsCollection { get; private set; }
        [Reactive] public ObservableCollection<EmployeeItemViewModel> EmployeesCollection { get; private set; }
        /// <summary>
        /// Size of the full subdepartment list, not of the three items shown.
        /// </summary>
        [Reactive] public int DepartmentsCount { get; private set; }
        [Reactive] public int EmployeesCount { get; private set; }

        public int AppearingCount { get; set; }

        #endregion

        #region Commands
        public ICommand ViewAllEmployeesCommand { get; }
        public ICommand ViewAllDepartmentsCommand { get; }
        public ICommand EmployeeTapCommand { get; }
        public ICommand EmployeeTapByLoginCommand { get; }
        public ICommand DepartmentTapCommand { get; }

        /// <summary>
        /// Search results reuse the normal employee tap, so a tap on a result also records a recent
        /// search while search mode is on.
        /// </summary>
        public override ICommand SearchedEmployersTapCommand => EmployeeTapCommand;

        #endregion

        #region Methods

        /// <summary>
        /// Delegates to the ITabPageViewModel member instead of loading directly; the loading steps
        /// live in StartOnAppearingAsync.
        /// </summary>
        public override Task OnAppearing() => (this as ITabPageViewModel).CountAndStartAppearingIfNeededAsync();
        public async Task StartOnAppearingAsync()
        {
            // Widgets are built only before the page has first appeared. Enabled widgets keep
            // their registered order, and the first one gets only its bottom corners rounded to
            // 24.
            if (!PageDidAppear)
            {
                Widgets = await _backgroundService.PerformInBackgroundAsync(
                    () => _widgets
                        .Select(lazy => lazy.Value)
                        .Where(widget => widget.IsEnabled).ToObservableCollection<IWidgetViewModel>());

                var firstWidget = Widgets.FirstOrDefault();
                if (firstWidget is not null)
                {
                    firstWidget.Then(widget => widget.CornerRadius = new CornerRadius(0, 0, 24, 24));
                }
            }

            // Each widget refresh is started without being awaited, as is the company departments
            // load below, so these run alongside the user department load.
            Widgets.ForEach(widget => widget.RefreshAsync(false));

            _companyDepartmentsLoadingCommand.ExecuteAsync();

            // Awaited because the next three loads depend on Department. If Department is still
            // null afterwards, they are skipped for this appearing.
            await _userDepartmentLoadingCommand.ExecuteAsync();

            if (Department is not null)
            {
                _subdepartmentsLoadingCommand.ExecuteAsync();

                _employeesLoadingCommand.ExecuteAsync();

                _employeesCountLoadingCommand.ExecuteAsync();
            }

            // The base appearing logic runs last, after every load has been started.
            await base.OnAppearing();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Replaces the search results with the first page. Departments and users from one response
        /// are merged and sorted by Order, which SearchMoreAsync later uses as its pagination key.
        /// Load-more is turned on only when something was found, and a failure clears the results.
        /// The no-data state is hidden while loading and shown again afterwards, with the page
        /// state back at Default.
        /// </summary>
        protected override async Task SearchAsync(string searchText, CancellationToken token, int departmentId = -1)
        {
            NoDataStateIsVisible = false;

            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                IsSearchLoadMoreEnabled = false;

                SearchResultsCollection = await _backgroundService.PerformInBackgroundAsync(async () =>
                {
                    var departments = await DirectoryLogic.SearchAsync(
                        new SearchModel { Search = searchText, DepartmentId = departmentId }, token);

                    // If the response is null, the null-conditional chain makes the whole
                    // expression null, so the ?? fallback gives an empty collection. Union also
                    // drops items that compare equal.
                    return departments?.Departments
                        .Select(department => CreateDirectoryViewModel(department, searchText))
                        .Union(departments?.Users.Select(user => CreateDirectoryViewModel(user, searchText)))
                        .OrderBy(directoryItem => directoryItem.Order)
                        .ToObservableCollection() ??
                        new ObservableCollection<DirectoryBaseItemCollectionViewModel>();
                });

                IsSearchLoadMoreEnabled = SearchResultsCollection.Any();
            })
            .IfChangePageState(false)
            .OnFail(_ =>
            {
                SearchResultsCollection.Clear();
                return Task.CompletedTask;
            }), this);

            State = PageStateType.Default;

            NoDataStateIsVisible = true;
        }

        /// <summary>
        /// Appends the next page after the last shown result, using that item's Order as the key.
        /// When there are no results, the ArgumentNullException is thrown inside the handled
        /// action, so nothing is appended. Load-more stays enabled only while pages keep returning
        /// items.
        /// </summary>
        protected override async Task SearchMoreAsync(string searchText, CancellationToken token, int departmentId = -1)
        {
            IsSearchLoadingMore = true;
            IsSearchLoadMoreEnabled = false;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var result = await _backgroundService.PerformInBackgroundAsync(async () =>
                {
                    var departments = await DirectoryLogic.SearchAsync(
                        new SearchModel
                        {
                            DepartmentId = departmentId,
                            Search = searchText,
                            Key = SearchResultsCollection?.LastOrDefault()?.Order ?? throw new ArgumentNullException("Pagination key is null")
                        },
                        token);

                    return departments?.Departments
                        .Select(department => CreateDirectoryViewModel(department, searchText))
                        .Union(departments?.Users.Select(user => CreateDirectoryViewModel(user, searchText)))
                        .OrderBy(directoryItem => directoryItem.Order)
                        .ToList() ??
                        new List<DirectoryBaseItemCollectionViewModel>();
                });

                // AddRange adds to the existing collection, so earlier results keep their place.
                SearchResultsCollection.AddRange(result);

                IsSearchLoadMoreEnabled = result.Any();
            })
            .IfChangePageState(false)
            .OnFail(e =>
            {
                // The &= can only keep or lower the flag, and a LogicException forces it to false.
                IsSearchLoadMoreEnabled &= e is not LogicException;
                return Task.CompletedTask;
            }), this);

            IsSearchLoadingMore = false;
        }

        /// <summary>
        /// Splits text into regular and medium-weight spans, appending to formattedString when one
        /// is given so that several parts share one result. Sections must be ordered by Index, and
        /// previousIndex marks the end of the text already emitted. A section lying wholly inside
        /// that range is skipped, and one starting inside it is trimmed to its new part. For
        /// example, with text "abcdef", "bcd" at 1 and "cdef" at 2, the spans are "a" regular and
        /// "bcd" medium, then only "ef" medium.
        /// </summary>
        private static FormattedString HighlightText(string text, IEnumerable<TextSection> highlightSections, FormattedString formattedString = null)
        {
            formattedString ??= new FormattedString();

            var previousIndex = 0;
            foreach (var wordIndex in highlightSections)
            {
                var relativeIndex = wordIndex.Index - previousIndex;
                var mainTextIndex = wordIndex.Index;
                var highlightTextLength = wordIndex.Text.Length;

                if (relativeIndex > 0)
                {
                    formattedString.Spans.Add(new Span
                    {
                        Text = text.Substring(previousIndex, wordIndex.Index - previousIndex),
                        FontSize = AppFontSize.Body,
                        FontFamily = AppFontFamily.OBMENOSansRegular
                    });
                }
                else if (wordIndex.Index + wordIndex.Text.Length <= previousIndex)
                {
                    continue;
                }
                else if (relativeIndex < 0)
                {
                    mainTextIndex = previousIndex;
                    highlightTextLength += relativeIndex;
                }

                formattedString.Spans.Add(new Span
                {
                    Text = text.Substring(mainTextIndex, highlightTextLength),
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansMedium
                });

                // Taken from the section's own end, so after a trimmed section it still equals the
                // point where emitted text stops; in the example above it ends at 6 and no tail is
                // added.
                previousIndex = wordIndex.Index + wordIndex.Text.Length;
            }

            // Whatever follows the last match becomes one regular span.
            if (previousIndex < text.Length)
            {
                formattedString.Spans.Add(new Span
                {
                    Text = text.Substring(previousIndex),
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansRegular
                });
            }

            return formattedString;
        }

        /// <summary>
        /// One match: the searched word and the position where it starts in the source.
        /// </summary>
        private class TextSection
        {
            public string Text { get; set; }
            public int Index { get; set; }
        }


        /// <summary>
        /// Lazily yields every start position of word in source, ignoring case with ordinal
        /// comparison, after folding ё into е in both strings. Each search starts one past the
        /// previous hit, so overlapping matches are all found: "aa" in "aaa" yields 0 and 1. The
        /// fold swaps one character for one, so the positions and the word length still fit the
        /// unfolded text that HighlightText slices.
        /// </summary>
        private static IEnumerable<TextSection> GetWordSections(string source, string word)
        {
            var index = -1;
            source = ReplaceSensitiveSymbols(source);
            word = ReplaceSensitiveSymbols(word);
            while (true)
            {
                index = source.IndexOf(word, index + 1, StringComparison.OrdinalIgnoreCase);
                if (index == -1)
                {
                    yield break;
                }

                yield return new TextSection { Text = word, Index = index };
            }
        }

        /// <summary>
        /// Yields the non-blank contact values in display order: phone, email, login, internal
        /// phone, product member. Login is left out when the email starts with it, as with login
        /// ivanov and email ivanov@host. When the email is null, the login is yielded.
        /// </summary>
        private static IEnumerable<string> GetEmployeeDescriptionValues(UserModelLite userModel)
        {
            if (!string.IsNullOrWhiteSpace(userModel.Phone)) { yield return userModel.Phone; }
            if (!string.IsNullOrWhiteSpace(userModel.Email)) { yield return userModel.Email; }
            if (userModel.Email?.StartsWith(userModel.Login) != true) { yield return userModel.Login; }
            if (!string.IsNullOrWhiteSpace(userModel.IntPhone)) { yield return userModel.IntPhone; }
            if (!string.IsNullOrWhiteSpace(userModel.ProductMember)) { yield return userModel.ProductMember; }
        }

        /// <summary>
        /// Employee search items get a highlighted name and highlighted contact lines, and their
        /// tap goes through SearchedEmployersTapCommand.
        /// </summary>
        private DirectoryBaseItemCollectionViewModel CreateDirectoryViewModel(UserModelLite userModel, string searchText)
         => new EmployeeItemViewModel(userModel, CreateHighlighted(userModel.Name, searchText), CreateHighlightedDescription(userModel, searchText))
         {
             EmployeeTapCommand = SearchedEmployersTapCommand
         };

        /// <summary>
        /// Department items map the response to ImageDepartmentModel and highlight its CName.
        /// </summary>
        private DirectoryBaseItemCollectionViewModel CreateDirectoryViewModel(DepartmentSearchResponse department, string searchText)
        => new DepartmentItemViewModel(_mapper.Map<ImageDepartmentModel>(department), department, CreateHighlighted(department.CName, searchText))
        {
            DepartmentTapCommand = DepartmentTapCommand
        };

        /// <summary>
        /// Blank text yields an empty FormattedString instead of going through highlighting.
        /// </summary>
        private FormattedString CreateHighlighted(string text, string highlightText)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return new FormattedString();
            }

            return HighlightText(text, GetHighlightSections(text, highlightText));
        }

        /// <summary>
        /// Builds the extra lines of an employee search result from the contact values that contain
        /// at least one search word. Each matching value is highlighted and separated from the
        /// previous one by a newline span in the secondary size. Returns null when the search text
        /// is blank or no value matches, so only employees with a matching contact get a
        /// description.
        /// </summary>
        private FormattedString CreateHighlightedDescription(UserModelLite userModel, string highlightText)
        {
            if (string.IsNullOrWhiteSpace(highlightText))
            {
                return null;
            }

            FormattedString result = new();

            foreach (var part in GetEmployeeDescriptionValues(userModel))
            {
                var highlightSections = GetHighlightSections(part, highlightText);

                if (highlightSections.Any())
                {
                    if (result.Spans.Any())
                    {
                        result.Spans.Add(new Span { Text = "\n", FontSize = AppFontSize.BodySecondary, FontFamily = AppFontFamily.OBMENOSansRegular });
                    }

                    HighlightText(part, highlightSections, result);
                }
            }

            if (result.Spans.Any() is false)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Splits the search text on spaces, upper-cases the words and drops duplicates, then
        /// gathers every occurrence of each word in source and orders them by position, as
        /// HighlightText requires. With "an an iv", only "AN" and "IV" are searched. ToList stores
        /// the matches, so the Any check in CreateHighlightedDescription and the walk in
        /// HighlightText do not repeat the search.
        /// </summary>
        private IEnumerable<TextSection> GetHighlightSections(string source, string highlightText)
        {
            if (string.IsNullOrWhiteSpace(source) || string.IsNullOrWhiteSpace(highlightText))
            {
                return Enumerable.Empty<TextSection>();
            }

            return highlightText?.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                 .Select(value => value.Trim().ToUpper())
                 .Distinct()
                 .Select(value => GetWordSections(source, value))
                 .SelectMany(indexes => indexes)
                 .Where(word => word.Index >= 0)
                 .OrderBy(word => word.Index)
                 .ToList();
        }

        /// <summary>
        /// Replaces ё with е, matched ignoring case so Ё is replaced too; null passes through as
        /// null.
        /// </summary>
        private static string ReplaceSensitiveSymbols(string value)
        {
            return value?.Replace("ё", "е", StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
