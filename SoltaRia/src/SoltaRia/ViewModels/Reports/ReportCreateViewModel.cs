/*
 * Builds a work report from a picked date, a description and an optional file, posts it, then
 * moves on to a success page. The create command puts the page in a minor-loading state and builds
 * a ReportRequest. It sends the request through the reports logic and, on success, navigates
 * forward and asks the navigation helper to trim back to the reports page. Failures go through the
 * exception handler, which is set to show a snackbar. The date comes from the date-selected
 * command, the text from the bound DescriptionText, and the file from the nested file picker.
 */
using System;
using System.Windows.Input;
using DataModel.Common;
using DataModel.Requests.Reports;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Reports
{
    public class ReportCreateViewModel : PageVM
    {
        private string _descriptionText;
        public DateTime SelectedDate { get; set; } = DateTime.Today;
        public FilePickerViewModel FilePickerVm { get; }
        public ICommand CreateNewReportCommand { get; }
        public ICommand ReportDateSelectedCommand { get; }


        private readonly IReportsLogic _reportsLogic;
        private readonly NavigationExtensions _navigationExtensions;

        public ReportCreateViewModel(INavigationService navigationService,
                                     IDialogService dialogService,
                                     IDebuggerService debuggerService,
                                     IAnalyticsService analyticsService,
                                     IFileUploadService fileUploadService,
                                     IFileManagerService fileManagerService,
                                     IReportsLogic reportsLogic,
                                     NavigationExtensions navigationExtensions)
                                        : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            _reportsLogic = reportsLogic;
            _navigationExtensions = navigationExtensions;
            CreateNewReportCommand = new Command(async () =>
            {
                // Returns early when CommandCanExecute reports the command unavailable, even if
                // the command is invoked directly.
                if (!CreateNewReportCommand.CanExecute(null))
                {
                    return;
                }

                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Only the calendar day of SelectedDate is kept, with no time-zone conversion:
                    // for example, 14 March 15:30 local becomes 14 March 00:00 marked as UTC.
                    var reportRequest = new ReportRequest
                    {
                        Date = new DateTime(SelectedDate.Year, SelectedDate.Month, SelectedDate.Day, 0, 0, 0, kind: DateTimeKind.Utc),
                        Description = _descriptionText,
                    };

                    // A file is attached only when the picker holds one; otherwise the request is
                    // sent without it.
                    if (FilePickerVm.File != null)
                    {
                        reportRequest.File = new FileModelByteArray
                        {
                            Data = FilePickerVm.File.FileContent,
                            Name = FilePickerVm.File.Filename
                        };
                    }

                    var isReportPosted = await _reportsLogic.PostReport(reportRequest, CancellationToken);
                    // A false result is turned into a BadRequest LogicException, so it follows the
                    // same handler path as other failures and the navigation below is skipped.
                    if (!isReportPosted)
                    {
                        throw new LogicException(LogicExceptionType.BadRequest, null);
                    }

                    // Opens the success page with its title and button text and closes the current
                    // creation page.
                    await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                                                          new RequestCreatedSuccessVMLink
                                                          {
                                                              SuccessTitle = "Ваш отчет был успешно сохранен",
                                                              ButtonText = "К отчетам о работе",
                                                          },
                                                          closeCurrentPage: true);
                    // Runs only after the success page has opened and asks the navigation helper
                    // to remove earlier pages back to the reports page.
                    _navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.ReportsPage);
                })
                                                              .IfChangePageState(false)
                                                              .IfShowSnackbar(), this);
                // Restores the default state once the handled task returns, whether it succeeded
                // or failed.
                State = PageStateType.Default;
            }, CommandCanExecute);

            // Stores the chosen date; no change notification is raised for SelectedDate.
            ReportDateSelectedCommand = new Command<DateTime>((date) =>
            {
                SelectedDate = date;
            });

            // Created last in the constructor; the create command reads FilePickerVm only when it
            // runs, so the picker exists by then.
            FilePickerVm = new FilePickerViewModel(fileUploadService, fileManagerService, DebuggerService)
            {
                DialogService = DialogService
            };
        }

        public string DescriptionText
        {
            get => _descriptionText;
            set
            {
                _descriptionText = value;
                OnPropertyChanged(nameof(DescriptionText));
            }
        }
    }
}
