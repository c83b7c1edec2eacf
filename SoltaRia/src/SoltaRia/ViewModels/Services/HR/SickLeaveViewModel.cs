/*
 * Registers an electronic sick-leave number and lists the user's earlier sick-leave orders. The
 * number is checked by the attributes on SickLeaveNumber, stripped of spaces and sent to the HR
 * logic. On success the page navigates to a success screen and trims the stack. Two commands only
 * raise appear and dismiss events for a bottom sheet, and another offers to compose or copy a
 * fixed helpdesk email. History loads once in OnAppearing and is mapped into items that show their
 * number in groups of three.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Requests.HR;
using DataModel.Responses.HR;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HR
{
    public class SickLeaveItemViewModel : OrderItemViewModel
    {
        private string _number;
        public string Number
        {
            // Inserts a space after every three characters, so "123456789012" gives "123 456 789
            // 012 " with a trailing space, after the label prefix. A null number makes
            // Regex.Replace throw.
            get => "Больничный № " + Regex.Replace(_number, ".{3}", "$0 ");
            set => _number = value;
        }

        /// <summary>
        /// Teal only for an exact match with this status text; every other status, null included,
        /// is ReddishOrange.
        /// </summary>
        public Color StatusColor => Status == "Зарегистрирован"
            ? AppColor.Teal
            : AppColor.ReddishOrange;
    }
    
    public class SickLeaveViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        private readonly IHrLogic _hrLogic;
        private readonly IMapper _mapper;

        private List<SickLeaveItemViewModel> _sickLeaveHistory = new List<SickLeaveItemViewModel>();

        private string _sickLeaveNumber;
        
        public SickLeaveViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IHrLogic hrLogic,
            IMapper mapper, NavigationExtensions navigationExtensions, IXamarinEssentialsWrapper xamarinEssentialsWrapper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _hrLogic = hrLogic;
            _mapper = mapper;
            
            RegisterCommand = new Command(async () =>
            {
                // Command does not check CanExecute when executed, so the check is repeated here.
                if (!RegisterCommand.CanExecute(null)) return;
                if (!IsValid)
                {
                    // Shows only the first validation error, for five seconds.
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage, millisecondsSnackbarDelay: 5000);
                    return;
                }

                // IfChangePageState(false) below leaves the state to this command: MinorLoading
                // now, Default after the task ends.
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                        {
                            // Spaces are accepted in the input but removed before sending, so "123
                            // 456 789 012" is sent as "123456789012".
                            var registerResult = await _hrLogic.RegisterEln(SickLeaveNumber.Replace(" ", string.Empty));

                            // Turns a false result into an exception, so the catchable task
                            // reports it with a snackbar.
                            if (!registerResult)
                                throw new Exception("Не удалось отправить больничный лист на регистрацию");

                            await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                                new RequestCreatedSuccessVMLink
                                {
                                    ButtonText = "В раздел HR-cервисы",
                                    SuccessTitle = "Больничный лист отправлен на регистрацию"
                                });
                            // Runs only after the success page has been reached, not when
                            // registration or navigation throws.
                            navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.HRServices);
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            }, CommandCanExecute);

            OpenInfoCommand = new Command(() =>
            {
                // With no subscriber the null-conditional invoke does nothing.
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
            });
            
            CloseInfoButtonCommand = new Command(() =>
            {
                BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
            });

            // Action-sheet choices are matched by their exact button text; cancelling or any other
            // result matches no case and does nothing.
            EmailCommand = BuildPageVmCommand(() => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var action = await DialogService.DisplayActionSheet(null, "Отмена", null,
                    "Написать Email", "Скопировать");

                switch (action)
                {
                    case "Написать Email":
                        await xamarinEssentialsWrapper.ComposeAsync(new EmailMessage(null, null, "hr-helpdesk@company.example"));
                        break;
                    
                    case "Скопировать":
                        // Copies through the Xamarin.Essentials Clipboard directly, while
                        // composing goes through the injected wrapper.
                        await Clipboard.SetTextAsync("hr-helpdesk@company.example");
                        break;
                }
            }).IfChangePageState(false).IfShowSnackbar(true), this));
            
            // Fixed display text built once; these getter-only lists are not replaced after
            // construction.
            RegistrationRules = new List<string>
            {
                "1. Сообщите врачу о желании оформить электронный лист нетрудоспособности (ЭЛН). Не все медицинские учреждения могут выдавать электронные больничные.",
                "2. При «закрытии» электронного листа нетрудоспособности получите в медицинском учереждении талон с уникальным номером получите его номер.",
                "3. Введите полученный номер в форме ниже и нажмите кнопку «Зарегистрировать»."
            };
            
            RegistrationConditions = new List<string>
            {
                "Регистрация ЭЛН проходит через запрос в систему ФСС и займет некоторое время. После успешной обработки запроса, больничный будет автоматически зарегистрирован, а данные по нему будет переданы для оплаты.",
                "Статус вашего ЭЛН можно отследить в разделе «История» или в личном кабинете портала «Пульс».",
                "Больничные листы в бумажном виде принимаются по стандартной схеме."
            };
        }
        
        public event EventHandler BottomSheetShouldAppearEvent;
        
        public event EventHandler BottomSheetShouldDismissEvent;

        [Reactive]
        public int SelectedSegment { get; set; } = 0;

        public ICommand RegisterCommand { get; }
        
        public ICommand OpenInfoCommand { get; }
        
        public ICommand CloseInfoButtonCommand { get; }
        
        public ICommand EmailCommand { get; }

        public List<SickLeaveItemViewModel> SickLeaveHistory
        {
            get => _sickLeaveHistory;
            set
            {
                _sickLeaveHistory = value;
                OnPropertyChanged(nameof(SickLeaveHistory));
            }
        }

        /// <summary>
        /// Together these demand exactly 15 characters of digits and spaces, such as 12 digits in
        /// four groups of three with three separating spaces; the length counts the spaces.
        /// </summary>
        [Required(ErrorMessage = "Поле \"Номер больничного листа\" обязательно для заполнения")]
        [StringLength(15, ErrorMessage = "Номер электронного больничного должен содержать 12 цифр", MinimumLength = 15)]
        [RegularExpression("^[0-9 ]*$", ErrorMessage = "Номер электронного больничного должен содержать только цифры")]
        public string SickLeaveNumber
        {
            get => _sickLeaveNumber;
            set
            {
                // IsValid is raised with the number, so validity is re-read on every set.
                _sickLeaveNumber = value;
                OnPropertyChanged(nameof(SickLeaveNumber));
                OnPropertyChanged(nameof(IsValid));
            }
        }
        
        public List<string> RegistrationRules  { get; }
        
        public List<string> RegistrationConditions  { get; }

        /// <summary>
        /// Loads only on the first appearance. Unlike the pay-sheet page, base.OnAppearing runs
        /// before Loading is set. State returns to Default only inside the action, after a
        /// successful load and mapping.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;
            
            await base.OnAppearing();
            State = PageStateType.Loading;
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var paySheetHistoryResult = await _hrLogic.GetOrders(OperationTypeEnum.Eln, CancellationToken);
                    SickLeaveHistory = _mapper.Map<List<SickLeaveItemViewModel>>(paySheetHistoryResult);
                    
                    State = PageStateType.Default;
                }),
                this);
        }
    }
}
