/*
 * A view model for the user's vacations, shown both as a calendar and as a list grouped by year.
 * It takes the vacation list from a MyVacationsVmLink in Prepare, or loads it through _bpmLogic on
 * first appearance when none was supplied. The list is turned into grouped item view models, and
 * each vacation's date range is painted onto the inherited calendar days. Every item and painted
 * day shares one tap command, which opens a dialog that depends on the vacation's status and sends
 * the chosen button to the sign, download or revoke operations. After a sign or revoke, the list
 * is reloaded and the caller's callback receives it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.Bpm;
using DataModel.Requests.Bpm;
using DataModel.Responses.Bpm;
using SoltaRia.DependencyServices.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Vacation
{
    /// <summary>
    /// Extends CalendarViewModel, whose Years collection supplies the calendar days that get
    /// painted here.
    /// </summary>
    public class MyVacationsViewModel : CalendarViewModel
    {
        #region FIELDS_AND_CONSTS

        private readonly IBpmLogic _bpmLogic;
        private readonly IFileManagerService _fileManagerService;
        
        /// <summary>
        /// One command instance is shared by every list item and every painted calendar day, so a
        /// tap in either view opens the same dialog.
        /// </summary>
        private readonly ICommand _vacationTapCommand;

        private ObservableCollection<MyVacationGroupViewModel> _myVacationsCollection;
        /// <summary>
        /// A null value means no list is known yet, and OnAppearing uses that to decide whether to
        /// load one; after a load it holds a materialized List.
        /// </summary>
        private IEnumerable<VacationToSignItemResponse> _vacationsToSign;
        /// <summary>
        /// Comes from the navigation link and is invoked after each sign or revoke with the
        /// reloaded list, so the page that opened this one can refresh its own data.
        /// </summary>
        private Action<IEnumerable<VacationToSignItemResponse>> _vacationSignedCallback;

        #region STRINGS

        /// <summary>
        /// These labels are both dialog button texts and the case keys in ExecuteAction, because
        /// the dialogs return the pressed label; they must stay distinct, and confirm and sign
        /// share one path.
        /// </summary>
        private const string SIGN_ACTION = "Подписать";
        private const string CONFIRM_ACTION = "Иду в отпуск";
        private const string DOWNLOAD_ACTION = "Скачать приказ";
        private const string REVOKE_ACTION = "Отозвать";
        private const string NO_ACTION = "Нет";
        private const string CLOSE_ACTION = "Закрыть";

        #endregion STRINGS

        #endregion FIELDS_AND_CONSTS

        #region CONSTRUCTORS

        public MyVacationsViewModel(IPlatformDeviceConfigurationService deviceService, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService,
            IAnalyticsService analyticsService, IBpmLogic bpmLogic, IFileManagerService fileManagerService) : base(deviceService, navigationService, dialogService, debuggerService, analyticsService)
        {
            _bpmLogic = bpmLogic;
            _fileManagerService = fileManagerService;

            State = PageStateType.Default;

            _vacationTapCommand = BuildPageVmCommand<MyVacationItemViewModel>(async item =>
            {
                // Statuses without a case here show nothing when tapped.
                switch (item.Item.Type)
                {
                    case VacationToSignType.Confirmed:
                        // A vacation ending today or later gets only a message; one that ended
                        // within ACTIVE_AFTER_END offers the order download; anything older shows
                        // nothing. With a 30-day window, a vacation that ended 10 days ago offers
                        // the download, but one that ended 40 days ago does nothing.
                        if (item.Item.DateTill.Date >= DateTime.Now.Date)
                        {
                            await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiHandshake, "Отпуск подтвержден",
                                "Отпуск " + item.VacationDates + " уже подтверждён, хорошего отдыха!", CLOSE_ACTION);
                        }
                        else if (item.Item.DateTill.Date.Add(MyVacationItemViewModel.ACTIVE_AFTER_END) >= DateTime.Now.Date)
                        {
                            // This overload returns a bool that is true when the first button is
                            // pressed, and that triggers the download.
                            if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiDocument, "Отпуск завершен",
                                    "Вы можете скачать приказ в течение " + (int)MyVacationItemViewModel.ACTIVE_AFTER_END.TotalDays + " дней после завершения отпуска",
                                    DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcDownload))
                            {
                                await ExecuteAction(DOWNLOAD_ACTION, item);
                            }
                        }
                        break;
                    case VacationToSignType.AvailableToConfirm:
                    {
                        // The string-returning overload gives back the pressed label, which goes
                        // straight to ExecuteAction; the close label matches no case there, so
                        // closing does nothing. The confirm and both escalated sign statuses pass
                        // forceSign as true, while plain AvailableToSign and StillApproving pass
                        // false.
                        string response = await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiSign, "Подтвердить оформление отпуска",
                            "Подтверждённый отпуск " + item.VacationDates + " будет внесен в учетную систему", CONFIRM_ACTION, null, CLOSE_ACTION);
                        await ExecuteAction(response, item, true);
                        break;
                    }
                    case VacationToSignType.UnavailableToConfirm:
                        await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiProhibited, "Оформление отпуска недоступно",
                            "Ты не подтвердил свое желание пойти в очередной запланированный отпуск, поэтому согласуй с руководителем новые даты и зайди в Систему ВРМ для переноса отпуска",
                            CLOSE_ACTION);
                        break;
                    case VacationToSignType.UnavailableToConfirmInDatePeriod:
                        await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiProhibited, "Оформление отпуска недоступно",
                            "Подтвердить отпуск можно за 90 дней до его начала", CLOSE_ACTION);
                        break;
                    case VacationToSignType.StillConfirming:
                        await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiDocument, "На оформлении",
                            "Отпуск " + item.VacationDates + " ожидает отправки в кадровую систему.", CLOSE_ACTION);
                        break;
                    case VacationToSignType.UnavailableToSign:
                        if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiProhibited, "Подписание недоступно",
                                "Подписание приказа на отпуск " + item.VacationDates + " недоступно. " + item.Item.SignDescription, DOWNLOAD_ACTION, CLOSE_ACTION,
                                AppSvgImage.IcDownload))
                        {
                            await ExecuteAction(DOWNLOAD_ACTION, item);
                        }
                        break;
                    case VacationToSignType.UnavailableToSignBefore3Months:
                    {
                        // Signing opens three months before the start date. A vacation starting 15
                        // May becomes signable from 15 February; AddMonths clamps to the month's
                        // end, so 31 May maps to 28 or 29 February.
                        DateTimeOffset unavailableTo = item.Item.DateFrom.AddMonths(-3);
                        if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiProhibited, "Подписание недоступно",
                                $"Подписание приказа на отпуск {item.Item.DateFrom.Day}\u00a0{item.Item.DateFrom.MonthGenitiveName()} будет доступно с {unavailableTo.Day}\u00a0{unavailableTo.MonthGenitiveName()}.",
                                DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcDownload))
                        {
                            await ExecuteAction(DOWNLOAD_ACTION, item);
                        }

                        break;
                    }
                    case VacationToSignType.AvailableToSignWithHr:
                    {
                        string response = await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiSign, "Подписать приказ",
                            "Подписанный приказ на отпуск " + item.VacationDates + " будет отправлен на согласование руководству. На этот период у вас уже оформлено отсутствие другого типа. В согласование будет добавлен сотрудник HR.",
                            SIGN_ACTION, DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcSign, AppSvgImage.IcDownload);
                        await ExecuteAction(response, item, true);
                        break;
                    }
                    case VacationToSignType.AvailableToSignWithVicePresident:
                    {
                        string response = await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiSign, "Подписать приказ",
                            "Подписанный приказ на отпуск " + item.VacationDates + " будет отправлен на согласование руководству. Нарушен срок подписания приказа. В зависимости от вашего подразделения в группу согласующих будет добавлен вице-президент, или генеральный директор, или директор региона.",
                            SIGN_ACTION, DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcSign, AppSvgImage.IcDownload);
                        await ExecuteAction(response, item, true);
                        break;
                    }
                    case VacationToSignType.AvailableToSign:
                    {
                        string response = await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiSign, "Подписать приказ",
                            "Подписанный приказ на отпуск " + item.VacationDates + " будет отправлен на согласование руководству.",
                            SIGN_ACTION, DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcSign, AppSvgImage.IcDownload);
                        await ExecuteAction(response, item);
                        break;
                    }
                    case VacationToSignType.StillApproving:
                    {
                        // The revoke button does not revoke at once, because ExecuteAction asks
                        // for a second confirmation first.
                        string response = await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiDocument, "Приказ на согласовании",
                            "Приказ на отпуск " + item.VacationDates + " отправлен на согласование.",
                            DOWNLOAD_ACTION, REVOKE_ACTION, CLOSE_ACTION, AppSvgImage.IcDownload);
                        await ExecuteAction(response, item);
                        break;
                    }
                    case VacationToSignType.Approved:
                        // This uses the same date windows as Confirmed, but here the download is
                        // also offered while the vacation has not yet ended.
                        if (item.Item.DateTill.Date >= DateTime.Now.Date)
                        {
                            if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiHandshake, "Приказ подписан",
                                    "Приказ на отпуск " + item.VacationDates + " подписан руководителем, хорошего отдыха!", DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcDownload))
                            {
                                await ExecuteAction(DOWNLOAD_ACTION, item);
                            }
                        }
                        else if (item.Item.DateTill.Date.Add(MyVacationItemViewModel.ACTIVE_AFTER_END) >= DateTime.Now.Date)
                        {
                            if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiDocument, "Отпуск завершен",
                                    "Вы можете скачать приказ в течение " + (int)MyVacationItemViewModel.ACTIVE_AFTER_END.TotalDays + " дней после завершения отпуска",
                                    DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcDownload))
                            {
                                await ExecuteAction(DOWNLOAD_ACTION, item);
                            }
                        }
                        break;
                    case VacationToSignType.Declined:
                        if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiProhibited, "Приказ отклонен",
                                "Приказ на отпуск " + item.VacationDates + " отклонен. Обратитесь к прямому руководителю.", DOWNLOAD_ACTION, CLOSE_ACTION, AppSvgImage.IcDownload))
                        {
                            await ExecuteAction(DOWNLOAD_ACTION, item);
                        }
                        break;
                }
            });
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        /// <summary>
        /// The collection is always replaced as a whole, never mutated, and SetProperty notifies
        /// bindings of the new instance.
        /// </summary>
        public ObservableCollection<MyVacationGroupViewModel> MyVacationsCollection
        {
            get => _myVacationsCollection;
            private set => SetProperty(ref _myVacationsCollection, value);
        }

        /// <summary>
        /// This is set only from a navigation link and stays null otherwise; the view can use it to
        /// scroll to a month.
        /// </summary>
        public DateTimeOffset? DateOfMonthToScrollTo { get; private set; }

        /// <summary>
        /// This holds the segment index: 0 for the calendar and 1 for the list.
        /// </summary>
        [Reactive]
        public int SelectedSegment { get; set; }

        #endregion PROPERTIES

        #region METHODS

        public override async Task OnAppearing()
        {
            // Only the first appearance does any work; later appearances return before the base
            // call too.
            if (PageDidAppear) return;

            // Loading happens only when Prepare did not supply a list, so a page opened with a
            // link skips the network call.
            if (_vacationsToSign == null)
            {
                State = PageStateType.MinorLoading;
                await LoadVacationsToSign();
                State = PageStateType.Default;
            }

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter leaves the fields untouched, so OnAppearing will load the data
            // itself.
            if (parameter is MyVacationsVmLink link)
            {
                _vacationsToSign = link.VacationsToSign;
                _vacationSignedCallback = link.VacationSignedCallback;
                DateOfMonthToScrollTo = link.DateOfMonthToScrollTo;
                // An unrecognized tab type falls back to the calendar segment.
                SelectedSegment = link.SelectedTab switch
                {
                    MyVacationsTabType.Calendar => 0,
                    MyVacationsTabType.List => 1,
                    _ => 0
                };

                MyVacationsCollection = ConvertVacationsResponseToViewModels(_vacationsToSign).ToObservableCollection();

                // This is invoked after the list is built but before the calendar days are
                // painted.
                link.VmPreparedCallback?.Invoke(this);

                MarkVacationsOnCalendar();

                // When every year already shows one month per row, as on the expanded page pushed
                // below, no month tap commands are attached, so that page cannot expand again.
                if (Years.All(x => x.MonthsInRow == CalendarMonthsInRowType.One)) return;
                
                // In compact layouts, tapping a month opens another instance of this page with a
                // one-month-per-row copy of the calendar, scrolled to that month. The command's
                // can-execute predicate also disables it for any year already laid out one month
                // per row.
                Years.ForEach(year => year.Months.ForEach(monthVm => monthVm.MonthTapCommand = BuildPageVmCommand<MonthViewModel>(async month =>
                {
                    State = PageStateType.MinorLoading;

                    var expandedYears = Years.Select(x => new YearViewModel(new YearModel(x.YearModel.Year, 0, 12), CalendarMonthsInRowType.One)).ToArray();
                    
                    // Expanded days are paired with the current days by position, which relies on
                    // both calendars yielding the same day sequence; Zip stops at the shorter
                    // list. Copying the colors, image and tap command carries the painted
                    // vacations over to the new calendar.
                    foreach (var (expandedDay, vacationDay) in expandedYears.SelectMany(x => x.Months).SelectMany(x => x.Weeks).SelectMany(x => x.Days).ToList()
                                 .Zip(Years.SelectMany(x => x.Months).SelectMany(x => x.Weeks).SelectMany(x => x.Days).ToList(), (x, y) => (x, y)))
                    {
                        expandedDay.TextColor = vacationDay.TextColor;
                        expandedDay.BackgroundColor = vacationDay.BackgroundColor;
                        expandedDay.BorderColor = vacationDay.BorderColor;
                        expandedDay.Image = vacationDay.Image;
                        expandedDay.TapCommand = vacationDay.TapCommand;
                    }

                    await NavigationService.NavigateAsync(PageType.MyVacationsPage,
                        new MyVacationsVmLink(expandedYears, "Мои отпуска", _vacationsToSign, MyVacationsTabType.Calendar)
                        {
                            VacationSignedCallback = newVacations =>
                            {
                                // When the expanded page signs or revokes, this page adopts the
                                // new list, rebuilds its items and repaints its own calendar.
                                _vacationsToSign = newVacations;
                                MyVacationsCollection = ConvertVacationsResponseToViewModels(newVacations).ToObservableCollection();
                                MarkVacationsOnCalendar();
                            }, DateOfMonthToScrollTo = month.MonthModel.Date
                        });

                    // This runs after NavigateAsync returns, ending the loading state started for
                    // the navigation.
                    State = PageStateType.Default;
                }, month => year.MonthsInRow != CalendarMonthsInRowType.One)));
            }
        }

        /// <summary>
        /// The body runs inside ExceptionHandler.PerformCatchableTask with this view model. An
        /// empty or null result returns early, so the previous items and calendar marks stay as
        /// they were.
        /// </summary>
        private Task LoadVacationsToSign() => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
        {
            var result = await _bpmLogic.GetVacationsToSignAsync(CancellationToken);
            // The result is materialized once so that grouping, painting and callbacks do not
            // enumerate the source again.
            _vacationsToSign = result?.ToList();

            if (_vacationsToSign.IsNullOrEmpty()) return;

            MyVacationsCollection = ConvertVacationsResponseToViewModels(_vacationsToSign).ToObservableCollection();

            MarkVacationsOnCalendar();
        }).IfShowSnackbar().IfChangePageState(false), this);

        private void MarkVacationsOnCalendar()
        {
            // All calendar days are flattened once so that each vacation filters the same list.
            var calendar = Years.SelectMany(year => year.Months).SelectMany(month => month.Weeks).SelectMany(week => week.Days).ToList();

            // A null collection paints nothing. On overlapping days a later vacation overwrites an
            // earlier one, and days are never cleared here.
            foreach (var myVacation in MyVacationsCollection?.SelectMany(x => x).ToArray() ?? Array.Empty<MyVacationItemViewModel>())
            {
                // Both ends of the range are inclusive: a vacation from 3 to 5 June paints three
                // days.
                foreach (var dateTime in calendar.Where(day => day.DayModel.Date >= myVacation.Item.DateFrom && day.DayModel.Date <= myVacation.Item.DateTill).ToList())
                {
                    dateTime.TapCommand = _vacationTapCommand;
                    dateTime.VacationItem = myVacation;
                    dateTime.TextColor = myVacation.CalendarDayTextColor;
                    dateTime.BorderColor = myVacation.CalendarDayBorderColor;
                    dateTime.BackgroundColor = myVacation.CalendarDayBackgroundColor;
                }
            }
        }

        /// <summary>
        /// Vacations are grouped by the year of DateFrom, so one crossing New Year's Eve is listed
        /// under its start year. GroupBy keeps the order in which years first appear. Two vacations
        /// in one year and one in the next give two groups, and a null input gives null.
        /// </summary>
        private IEnumerable<MyVacationGroupViewModel> ConvertVacationsResponseToViewModels(IEnumerable<VacationToSignItemResponse> vacationsToSign) => vacationsToSign?.GroupBy(x => x.DateFrom.Year)
            .Select(group =>
            {
                var newMyVacationGroupView = new MyVacationGroupViewModel(group.Key);
                newMyVacationGroupView.AddRange(group.Select(vacation => new MyVacationItemViewModel(vacation) { TapCommand = _vacationTapCommand }));
                return newMyVacationGroupView;
            }).ToList();

        /// <summary>
        /// The pressed label selects the operation, and forceSign matters only for confirm and
        /// sign. Any other label, including close, does nothing.
        /// </summary>
        private async Task ExecuteAction(string action, MyVacationItemViewModel item, bool forceSign = false)
        {
            switch (action)
            {
                case CONFIRM_ACTION:
                case SIGN_ACTION:
                    await SignVacationAsync(item.Item.Id, forceSign);
                    break;
                case DOWNLOAD_ACTION:
                    await DownloadVacationOrderAsync(item.Item.Id);
                    break;
                case REVOKE_ACTION:
                    // Revoking needs this second confirmation, and choosing NO_ACTION leaves the
                    // order untouched.
                    if (await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiDocument, "Вы действительно хотите отозвать приказ на отпуск?", "Приказ на отпуск " + item.VacationDates + " будет отозван", REVOKE_ACTION, NO_ACTION))
                    {
                        await RevokeVacationAsync(item.Item.Id);
                    }

                    break;
            }
        }

        /// <summary>
        /// The order is fetched by id, decoded from base64, saved under the fixed name Приказ.pdf
        /// and opened. A malformed base64 string throws FormatException inside the wrapped action.
        /// </summary>
        private async Task DownloadVacationOrderAsync(int vacationId)
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var vacation = await _bpmLogic.GetVacationAsync(vacationId, CancellationToken);
                // An empty or whitespace order shows a snackbar, and nothing is saved.
                if (vacation.Order.IsNullOrWhiteSpace())
                {
                    DialogService.ShowSnackbar("Приказ не найден или недоступен");
                    return;
                }

                await _fileManagerService.SaveFile("Приказ.pdf", Convert.FromBase64String(vacation.Order), true);
                await _fileManagerService.OpenFileAsync("Приказ.pdf");
            }).IfShowSnackbar().IfChangePageState(false), this);

            // The page state is reset after the wrapped task regardless of its outcome.
            State = PageStateType.Default;
        }

        /// <summary>
        /// The request carries forceSign as IsForce. The list is reloaded before the callback runs,
        /// so the caller receives the updated list.
        /// </summary>
        private async Task SignVacationAsync(int vacationId, bool forceSign)
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // If this call throws, the rest of the block is skipped, so there is no success
                // alert, no reload and no callback.
                await _bpmLogic.SignVacationAsync(vacationId, new SignVacationRequest { IsForce = forceSign }, CancellationToken);
                DialogService.ShowPlatformShortAlert("Действие успешно выполнено");
                await LoadVacationsToSign();
                _vacationSignedCallback?.Invoke(_vacationsToSign);
            }).IfShowSnackbar().IfChangePageState(false), this);

            State = PageStateType.Default;
        }

        /// <summary>
        /// This follows the same sequence as signing, but without a success alert.
        /// </summary>
        private async Task RevokeVacationAsync(int vacationId)
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The list is reloaded only after the revoke call returns, so the callback below
                // receives the post-revoke list.
                await _bpmLogic.RevokeVacationAsync(vacationId, CancellationToken);
                await LoadVacationsToSign();
                _vacationSignedCallback?.Invoke(_vacationsToSign);
            }).IfShowSnackbar().IfChangePageState(false), this);

            // The page state is reset here, after the catchable task has finished.
            State = PageStateType.Default;
        }

        #endregion METHODS
    }
}
