/*
 * Report creation screen. Prepare receives the user's issues and a success callback. Setting
 * ReportedAt filters those issues into a numbered IssuesCollection, and the save command posts a
 * CreateReportRequest built from the report day and the comment. IssuesCollection is null when no
 * issue qualifies, which fails its Required rule and blocks saving. After a successful save the
 * page closes and SuccessAction runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Input;
using AutoMapper;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using DataModel.Requests.ToDoList;
using DataModel.Responses.ToDoList;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ToDoList.Details
{
    public class ToDoListCreateReportViewModel : PageVM
    {
        private readonly IToDoListLogic _toDoListLogic;
        private readonly IMapper _mapper;

        private DateTime _reportedAt;
        private string _comment;
        private List<SubIssueItemViewModel> _issuesCollection;
        private IEnumerable<IssueItemResponse> _myIssues;

        public ICommand SaveReportCommand { get; }

        public ToDoListCreateReportViewModel(INavigationService navigationService,
                                             IDialogService dialogService,
                                             IDebuggerService debuggerService,
                                             IAnalyticsService analyticsService,
                                             IToDoListLogic toDoListLogic,
                                             IMapper mapper) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Set to Default right away because this screen has no loading step of its own.
            State           = PageStateType.Default;
            _toDoListLogic = toDoListLogic;
            _mapper        = mapper;

            SaveReportCommand = new Command(async () =>
            {
                if (!SaveReportCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;

                if (!IsValid)
                    DialogService.ShowSnackbar(ValidationResult?.FirstOrDefault()?.ErrorMessage, false);
                else
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // Keeps only the calendar day of the picked value and marks it UTC, so
                            // a value at 17:45 is sent as 00:00 of the same day.
                            DateTime reportedAt = new DateTime(_reportedAt.Year, _reportedAt.Month, _reportedAt.Day, 0, 0, 0, DateTimeKind.Utc);
                            
                            var result = await _toDoListLogic.CreateReport(new CreateReportRequest
                            {
                                ReportedAt = reportedAt,
                                Comment    = _comment
                            }, CancellationToken);

                            // A false result is thrown so the handler takes its error path and the
                            // page stays open.
                            if (!result)
                                throw new Exception();
                            
                            await NavigationService.NavigateBackAsync(true);
                            // Runs only after the page has closed, and only when Prepare supplied
                            // a callback.
                            SuccessAction?.Invoke();
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            }, () => CommandCanExecute());

            // Assigning the field directly skips the setter's filtering, so IssuesCollection stays
            // null until ReportedAt is set through the property.
            _reportedAt = DateTime.UtcNow;
        }

        public DateTime ReportedAt
        {
            get => _reportedAt;
            set
            {
                _reportedAt = value;
                OnPropertyChanged();

                // An issue qualifies when it is closed, its close date is on or before the chosen
                // value, it is not yet in a report, and it is not private. With ReportedAt at
                // 10:00 on some day, an issue closed at 23:00 that same day still qualifies,
                // because ClosedAt.Date is that day's midnight. If Prepare has not run, _myIssues
                // is null and the collection becomes null.
                var issues = _myIssues?.Where(x => x.ClosedAt != null
                                                   && x.ClosedAt?.Date <= value
                                                   && x.ReportId == null
                                                   && !x.IsPrivate)
                                      .ToList();

                if (issues != null && issues.Any())
                {
                    // Qualifying issues are numbered 1..n in filter order and get no commands, so
                    // the items are display-only.
                    IssuesCollection = issues.Select((x, i) =>
                    {
                        var issueModel = _mapper.Map<ExtendedIssueItem>(x);

                        issueModel.CollectionNumber = i + 1;

                        return new SubIssueItemViewModel(issueModel);
                    }).ToList();
                }
                else
                {
                    // Null, not an empty list, because Required on a non-string property only
                    // rejects null.
                    IssuesCollection = null;
                }
            }
        }

        public DateTime MinimumReportedAt { get; private set; }

        public string Comment
        {
            get => _comment;
            set
            {
                _comment = value;
                OnPropertyChanged();
            }
        }

        [Required(ErrorMessage = "Для создания отчета должна быть закрыта хотя бы одна задача до \"Даты отчета\"")]
        public List<SubIssueItemViewModel> IssuesCollection
        {
            get => _issuesCollection;
            set
            {
                _issuesCollection = value;
                OnPropertyChanged();
            }
        }

        public Action SuccessAction { get; private set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is ToDoListCreateReportVMLink viewModel)
            {
                _myIssues     = viewModel.MyIssues;
                SuccessAction = viewModel.SuccessAction;
                // The earliest CreatedAt date among the supplied issues. A null or empty list
                // falls back to DateTime.Today, since null > 0 is false.
                MinimumReportedAt = _myIssues?.Count() > 0 ? _myIssues.Min(x => x.CreatedAt).Date : DateTime.Today;
            }
        }
    }
}
