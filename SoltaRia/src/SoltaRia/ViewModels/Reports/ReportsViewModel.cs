/*
 * Drives the reports page, which has two lists: the user's own reports and the subordinates who
 * have reports, each subordinate carrying a badge with their number of unseen reports. The first
 * OnAppearing loads both lists in one call to the data provider. It sorts reports newest first and
 * subordinates by badge count, and it keeps the full subordinate list apart from the displayed one
 * so search can filter it and later restore it. Later appearances only refresh seen flags and
 * badges, unless creating a report has cleared PageDidAppear, which forces a full reload. Tapping
 * a report or a subordinate navigates to its detail page or author page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Reports
{
    public class ReportsViewModel : PageVM
    {
        private readonly IReportsDataProvider _reportsDataProvider;

        private ObservableCollection<ReportItemViewModel> _reportsCollection = new ObservableCollection<ReportItemViewModel>();

        /// <summary>
        /// Raw per-subordinate report groups from the last load. The tap command looks up a
        /// subordinate's reports here by login, and the seen refresh updates them in place.
        /// </summary>
        private IEnumerable<SubordinateReportItemModel> _subordinateReports = new List<SubordinateReportItemModel>();

        /// <summary>
        /// The full, unfiltered subordinate list. It is held as a deferred ordering over a single
        /// list of items, so each enumeration re-sorts the same objects by their current
        /// BadgeCount.
        /// </summary>
        private IEnumerable<EmployeeItemViewModel> _allSubordinatesCollection = new List<EmployeeItemViewModel>();
        /// <summary>
        /// The subordinates actually bound to the view. Search and the seen refresh replace it with
        /// a new collection rather than editing it.
        /// </summary>
        private ObservableCollection<EmployeeItemViewModel> _subordinatesCollection = new ObservableCollection<EmployeeItemViewModel>();

        [Reactive]
        public int SelectedSegment { get; set; }

        private bool _hasSubordinates;

        /// <summary>
        /// Kept private and assigned to every subordinate item built in OnAppearing.
        /// </summary>
        private ICommand _subordinateTapCommand;

        public ICommand ReportItemTapCommand { get; }
        public ICommand SearchSubordinateCommand { get; }
        public ICommand CreateNewReportCommand { get; }
        

        public ObservableCollection<ReportItemViewModel> ReportsCollection
        {
            get => _reportsCollection;
            set
            {
                _reportsCollection = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<EmployeeItemViewModel> SubordinatesCollection
        {
            get => _subordinatesCollection;
            set
            {
                _subordinatesCollection = value;
                OnPropertyChanged();
            }
        }

        public bool HasSubordinates
        {
            get => _hasSubordinates;
            set
            {
                _hasSubordinates = value;
                OnPropertyChanged();
            }
        }

        public ReportsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IReportsDataProvider reportsDataProvider
        )
            : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService
            )
        {
            _reportsDataProvider = reportsDataProvider;

            // Each command re-checks its own CanExecute predicate on entry, sets MinorLoading
            // while it works and returns to Default afterwards.
            ReportItemTapCommand = new Command<ReportItemViewModel>(
                async item =>
                {
                    if (!ReportItemTapCommand.CanExecute(item)) return;

                    State = PageStateType.MinorLoading;

                    await NavigationService.NavigateAsync(
                        PageType.ReportsDetailsPage,
                        new ReportDetailsVMLink(item.Item)
                    );

                    State = PageStateType.Default;
                },
                item => CommandCanExecute()
            );

            _subordinateTapCommand = new Command<EmployeeItemViewModel>(
                async item =>
                {
                    // The subordinate's page gets an author link with that subordinate's reports
                    // already sorted newest first; it gets null if the login is not found.
                    if (!_subordinateTapCommand.CanExecute(item)) return;

                    State = PageStateType.MinorLoading;
                    await NavigationService.NavigateAsync(
                        PageType.ReportsAuthorPage,
                        new ReportsAuthorVMLink(
                            new DataModel.Directory2.BaseUserModel
                            {
                                Name = item.Name,
                                Job = item.Job,
                                Login = item.Login
                            },
                            _subordinateReports?.FirstOrDefault(x => x.Subordinate?.Login == item.Login)?.Reports
                        )
                    );

                    State = PageStateType.Default;
                },
                item => CommandCanExecute()
            );

            // Filtering is a substring match on Name that ignores case, done by lower-casing both
            // sides with the invariant culture; for example, "ann" matches "Joanna". Null or empty
            // text restores the full list. Results keep the badge order of the full list.
            SearchSubordinateCommand = new Command<string>(
                searchText =>
                {
                    if (!SearchSubordinateCommand.CanExecute(searchText)) return;

                    State = PageStateType.MinorLoading;

                    if (!string.IsNullOrEmpty(searchText))
                    {
                        SubordinatesCollection = new ObservableCollection<EmployeeItemViewModel>(
                            _allSubordinatesCollection
                                ?.Where(
                                    x => x.Name?.ToLowerInvariant()?.Contains(searchText.ToLowerInvariant()) == true
                                )
                        );
                    }
                    else
                    {
                        SubordinatesCollection = new ObservableCollection<EmployeeItemViewModel>(
                            _allSubordinatesCollection
                        );
                    }

                    State = PageStateType.Default;
                },
                searchText => CommandCanExecute()
            );

            // Once the navigation call returns, PageDidAppear is cleared, so the next OnAppearing
            // does a full reload instead of only the seen refresh.
            CreateNewReportCommand = new Command(
                async () =>
                {
                    if (!CreateNewReportCommand.CanExecute(null)) return;

                    State = PageStateType.MinorLoading;

                    await NavigationService.NavigateAsync(PageType.ReportCreatePage);

                    State = PageStateType.Default;

                    PageDidAppear = false;
                },
                CommandCanExecute
            );
        }

        public override async Task OnAppearing()
        {
            // A repeat appearance only refreshes seen state and badges, and returns without
            // calling base.OnAppearing.
            if (PageDidAppear)
            {
                RecheckSeenSubordinatesReports();
                return;
            }
            else
            {
                State = PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(
                        new ViewModelPerformableAction(
                            async () =>
                            {
                                var reports = await _reportsDataProvider.GetMyAndSubordinatesReports(
                                    CancellationToken
                                );

                                // Own reports are wrapped, given the shared tap command and sorted
                                // by date, newest first; a null MyReports gives an empty list.
                                ReportsCollection = new ObservableCollection<ReportItemViewModel>(
                                    reports
                                        .MyReports
                                        ?.Select(x => new ReportItemViewModel(x)
                                        {
                                            TapCommand = ReportItemTapCommand
                                        })
                                        ?.OrderByDescending(x => x.Item?.Date)
                                        ?? Enumerable.Empty<ReportItemViewModel>()
                                );

                                // A null subordinate list becomes an empty one, so the steps below
                                // always have a list to work on.
                                _subordinateReports = new List<SubordinateReportItemModel>(
                                    reports.SubordinatesReports
                                    ?? new List<SubordinateReportItemModel>()
                                );
                                // Sorting is done on the model objects themselves, so the tap
                                // command and the seen refresh both work with the sorted lists.
                                _subordinateReports?.ForEach(
                                    subReport =>
                                    {
                                        subReport.Reports = subReport.Reports
                                            ?.OrderByDescending(report => report.Date)
                                            .ToList();
                                    }
                                );

                                _allSubordinatesCollection = new List<EmployeeItemViewModel>(
                                    _subordinateReports.Select(
                                        (subReportItem) =>
                                        {
                                            // The badge counts the reports not yet seen. For a
                                            // subordinate with 5 reports of which 2 are seen, it
                                            // is 3; a null report list gives 0.
                                            return new EmployeeItemViewModel(subReportItem.Subordinate)
                                            {
                                                EmployeeTapCommand = _subordinateTapCommand,
                                                BadgeCount = subReportItem.Reports?.Count(report => !report.IsSeen) ?? 0,
                                            };
                                        }
                                    ) ?? new List<EmployeeItemViewModel>()
                                );

                                // This ordering is deferred, so it is applied again whenever the
                                // sequence is enumerated, including after the seen refresh changes
                                // badges.
                                _allSubordinatesCollection = _allSubordinatesCollection?.OrderByDescending(
                                    x => x.BadgeCount
                                );

                                SubordinatesCollection = new ObservableCollection<EmployeeItemViewModel>(
                                    _allSubordinatesCollection?.ToList()
                                    ?? new List<EmployeeItemViewModel>()
                                );

                                // True when at least one subordinate group came back from the
                                // provider.
                                HasSubordinates = _allSubordinatesCollection?.Count() > 0;

                                State = PageStateType.Default;
                            }
                        ),
                        this
                    );
            }

            await base.OnAppearing();
        }


        /// <summary>
        /// Asks the data provider again whether each subordinate report has been seen, stores the
        /// answer on the report, then recomputes the badge of the subordinate item matched by
        /// login.
        /// </summary>
        private void RecheckSeenSubordinatesReports()
        {
            _subordinateReports?.ForEach(
                subReportItem =>
                {
                    subReportItem.Reports?.ForEach(
                        report => report.IsSeen = _reportsDataProvider.CheckReportIsSeen(report)
                    );

                    var item = _allSubordinatesCollection?.FirstOrDefault(
                        x => x.Login == subReportItem.Subordinate?.Login
                    );
                    if (item is not null)
                        item.BadgeCount = subReportItem.Reports?.Count(report => !report.IsSeen) ?? 0;
                }
            );

            // The displayed list is rebuilt from the full list and re-sorted by the new badges, so
            // a search filter in effect is replaced by the whole list.
            SubordinatesCollection = new ObservableCollection<EmployeeItemViewModel>(
                _allSubordinatesCollection?.ToList()
                ?? new List<EmployeeItemViewModel>()
            );
        }
    }
}
