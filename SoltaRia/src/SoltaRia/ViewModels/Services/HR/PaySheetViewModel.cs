/*
 * Lets the user order a pay sheet for a chosen month and year, and lists pay sheets ordered
 * before. Two pickers feed the Year and Month properties. The year picker swaps the month list
 * between the months up to a cut-off and all twelve, and both pickers refresh IsValid.
 * OrderCommand validates, turns the Russian month name and the year text into numbers for the HR
 * logic call, then navigates to a success page and trims the stack. OnAppearing loads the order
 * history once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Requests.HR;
using DataModel.Responses.HR;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HR
{
    public class PaySheetItemViewModel : OrderItemViewModel
    {
        private string _paySheetDate;

        public string PaySheetDate
        {
            get => _paySheetDate;
            set => _paySheetDate = value;
        }
        /// <summary>
        /// Only an exact match of Status with this fixed text gives Teal; any other value, null
        /// included, gives ReddishOrange.
        /// </summary>
        public Color StatusColor => Status == "Справка успешно отправлена"
            ? AppColor.Teal
            : AppColor.ReddishOrange;
    }
    
    public class PaySheetViewModel : PageVM
    {
        private readonly IHrLogic _hrLogic;
        private readonly IMapper _mapper;
        private readonly DateTime _maxDate;

        private List<PaySheetItemViewModel> _paySheetHistory;

        private List<string> _allMonths;
        private List<string> _currentYearMonths;
        
        public PaySheetViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IHrLogic hrLogic,
            IMapper mapper, NavigationExtensions navigationExtensions)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _paySheetHistory = new List<PaySheetItemViewModel>();
            
            // The cut-off is today minus 10 days, then minus a month. On the 5th of March that is
            // 24 January, so only January of this year is offered. On the 5th of January it is 26
            // November of last year, so last year heads the year list.
            _maxDate = DateTime.Now.AddDays(-10).AddMonths(-1); 
            
            // Names come from ru-RU formatting, the same culture later used to parse the chosen
            // name back to a number, so both must stay in step.
            _allMonths = new List<string>(Enumerable.Range(1, 12)
                .Select(i => CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetMonthName(i)));
            _currentYearMonths = new List<string>(Enumerable.Range(1, DateTime.Now.AddDays(-10).AddMonths(-1).Month)
                .Select(i => CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetMonthName(i)));
            _hrLogic = hrLogic;
            _mapper = mapper;
            
            OrderCommand = new Command(async () =>
            {
                if (!OrderCommand.CanExecute(null)) return;
                if (!IsValid)
                {
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage, millisecondsSnackbarDelay: 5000);
                    return;
                }

                // With IfChangePageState(false) below, this command owns the state: MinorLoading
                // now, Default after the task.
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                    {
                        // ParseExact with "MMMM" turns the selected month name back into its 1–12
                        // number; Year is picker text parsed as an integer.
                        var orderResult = await _hrLogic.OrderPaySheet(new OrderPaySheetRequest
                        {
                            Month = DateTime.ParseExact(Month, "MMMM", 
                                CultureInfo.GetCultureInfo("ru-RU")).Month,
                            Year = Int32.Parse(Year)
                        });

                        // A false result becomes an exception, so the catchable task, set to show
                        // a snackbar, reports it.
                        if (!orderResult)
                            throw new Exception("Не удалось заказать расчетный лист");

                        await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                            new RequestCreatedSuccessVMLink
                            {
                                ButtonText = "В раздел HR-cервисы",
                                SuccessTitle = "Расчетный лист будет отправлен вам на почту"
                            });
                        // Runs only after the success page has been reached, so it is skipped when
                        // ordering or navigation throws.
                        navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.HRServices);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                State = PageStateType.Default;
            }, CommandCanExecute);
            
            List<string> yearList = new List<string>()
            {
                _maxDate.Year.ToString(),
                (_maxDate.AddYears(-1)).Year.ToString(),
                (_maxDate.AddYears(-2)).Year.ToString(),
            };
            // The initial year is set before the year handler is attached, so no month-list swap
            // happens; the month list is therefore set directly to the cut-off months.
            YearPickerViewModel = new PickerFieldViewModel(yearList)
            {
                Value = _maxDate.Year.ToString()
            };

            MonthPickerViewModel = new PickerFieldViewModel(_currentYearMonths);

            MonthPickerViewModel.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(PickerFieldViewModel.Value))
                {
                    OnPropertyChanged(nameof(IsValid));
                }
            };
            
            YearPickerViewModel.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(PickerFieldViewModel.Value))
                {
                    // Index 0 is the cut-off year, which allows months only up to the cut-off;
                    // older years allow all twelve. With a January cut-off, the newest year offers
                    // only January.
                    if (YearPickerViewModel.Value == YearPickerViewModel.ValuesCollection[0])
                    {
                        MonthPickerViewModel.ValuesCollection = _currentYearMonths;
                    }
                    else
                    {
                        MonthPickerViewModel.ValuesCollection = _allMonths;
                    }
                    // Any year change resets the month to the first entry, January, since the old
                    // month may not exist in the new list.
                    MonthPickerViewModel.Value = MonthPickerViewModel.ValuesCollection[0];
                    
                    OnPropertyChanged(nameof(IsValid));
                }
            };
            
            // Preselects the last allowed month, the cut-off month; this runs after the month
            // handler is attached, so IsValid is refreshed.
            MonthPickerViewModel.Value = MonthPickerViewModel.ValuesCollection[MonthPickerViewModel.ValuesCollection.Count-1];
        }
        
        [Reactive]
        public int SelectedSegment { get; set; } = 0;

        public List<PaySheetItemViewModel> PaySheetHistory
        {
            get => _paySheetHistory;
            set
            {
                _paySheetHistory = value;
                OnPropertyChanged(nameof(PaySheetHistory));
            }
        }

        public PickerFieldViewModel YearPickerViewModel { get; }
        
        public PickerFieldViewModel MonthPickerViewModel { get; }

        /// <summary>
        /// Read-only pass-throughs to the picker values, so the Required checks always see the
        /// current selection.
        /// </summary>
        [Required(ErrorMessage = "Год не выбран")]
        public string Year => YearPickerViewModel.Value;
        
        [Required(ErrorMessage = "Месяц не выбран")]
        public string Month => MonthPickerViewModel.Value;
        
        public ICommand OrderCommand { get; }
        
        /// <summary>
        /// History loads only on the first appearance; State returns to Default only inside the
        /// action, after a successful fetch and mapping.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;
            
            State = PageStateType.Loading;
            await base.OnAppearing();

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var paySheetHistoryResult = await _hrLogic.GetOrders(OperationTypeEnum.PaySheet, CancellationToken);
                    PaySheetHistory = _mapper.Map<List<PaySheetItemViewModel>>(paySheetHistoryResult);
                    
                    State = PageStateType.Default;
                }),
                this);
        }
    }
}
