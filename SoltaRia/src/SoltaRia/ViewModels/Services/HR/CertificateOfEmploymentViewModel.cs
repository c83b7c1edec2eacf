/*
 * Backs a page where the user orders an employment certificate, choosing whether salary is shown
 * and an optional vacation period. The order command checks validity, shows a minor loading state,
 * and sends a request with the dates marked as UTC to the HR logic. A false result is turned into
 * an exception so the exception handler reports it. On success it opens the success page and trims
 * the back stack to the HR services page. On first appearance it loads the user's details to
 * decide whether the helpdesk button is shown; that button opens a request page whose success
 * callback does the same navigation.
 */
using TalvoNex.Core;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using System;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums;
using DataModel.Requests.HR;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Services.HR
{
    public class CertificateOfEmploymentViewModel : PageVM
    {
        readonly IHrLogic _hrLogic;
        readonly IDirectoryLogic2 _directoryLogic2;

        private bool _isSalaryDisplayed;
        private DateTime? _vacationTo;
        private DateTime? _vacationFrom;
        private bool _isHelpdeskButtonVisible;

        public ICommand OrderCommand { get; }
        public ICommand OpenHelpdeskCommand { get; }
        public ICommand ShowSalaryCommand { get; }

        public CertificateOfEmploymentViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            NavigationExtensions navigationExtensions,
            IHrLogic hrLogic,
            IDirectoryLogic2 directoryLogic2) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _hrLogic = hrLogic;
            _directoryLogic2 = directoryLogic2;

            // Toggling goes through the property setter, which also raises a change for
            // CheckboxImage so the checkbox icon redraws.
            ShowSalaryCommand = new Command(() => IsSalaryDisplayed = !IsSalaryDisplayed);

            OrderCommand = new Command(async () =>
            {
                // Re-checks the CommandCanExecute predicate passed below, so a direct Execute call
                // while it returns false does nothing.
                if (!OrderCommand.CanExecute(null))
                    return;

                if (!IsValid)
                {
                    // IsValid and ValidationResult come from the base class; only the first error
                    // message is shown.
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                    return;
                }

                // The command manages page state around the call itself, which is why the action
                // below is set with IfChangePageState(false); State returns to Default once the
                // handled task returns.
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                    {
                        // SpecifyKind only relabels the kind and does not convert the clock value,
                        // so a picked 10 May 00:00 is sent as 10 May 00:00 marked Utc; a null date
                        // stays null.
                        var request = new OrderСertificateOfEmploymentRequest()
                        {
                            IsSalaryDisplayed = IsSalaryDisplayed,
                            VacationFrom = VacationFrom == null ? null : DateTime.SpecifyKind((DateTime)VacationFrom, DateTimeKind.Utc),
                            VacationTo = VacationTo == null ? null : DateTime.SpecifyKind((DateTime)VacationTo, DateTimeKind.Utc),
                        };

                        var isSuccessOrderCertificate = await _hrLogic.OrderCertificateOfEmployment(request);
                        // A false result becomes an exception so the handler's snackbar path
                        // (IfShowSnackbar) reports the failure.
                        if (!isSuccessOrderCertificate)
                            throw new Exception("Не удалось заказать справку с места работы");

                        await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                           new RequestCreatedSuccessVMLink()
                           {
                               ButtonText = "В раздел HR-cервисы",
                               SuccessTitle = "Справка с места работы будет отправлена вам на почту"
                           }, true, true);

                        // Runs after the success page is pushed, removing the pages in between so
                        // going back lands on the HR services page.
                        navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.HRServices);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(),
                    this);

                State = PageStateType.Default;
            }, CommandCanExecute);

            // Opens a new request page built from a fixed template; its OnSuccessCreation callback
            // repeats the success navigation and stack trimming used by the order command.
            OpenHelpdeskCommand = new Command(async () =>
                await NavigationService.NavigateAsync(PageType.NewRequestPage,
                new NewRequestVMLink()
                {
                    TemplateId = 80222L,
                    OnSuccessCreation = async () => {
                        await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                           new RequestCreatedSuccessVMLink()
                           {
                               ButtonText = "В раздел HR-cервисы",
                               SuccessTitle = "Справка будет готова в течение 24 часов"
                           }, true, true);

                        navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.HRServices);
                    }
                }, true, true));
        }

        public bool IsSalaryDisplayed
        {
            get => _isSalaryDisplayed;
            set
            {
                _isSalaryDisplayed = value;
                OnPropertyChanged(nameof(IsSalaryDisplayed));
                OnPropertyChanged(nameof(CheckboxImage));
            }
        }

        public DateTime? VacationFrom
        {
            get => _vacationFrom;
            set
            {
                _vacationFrom = value;
                OnPropertyChanged(nameof(VacationFrom));
            }
        }

        public DateTime? VacationTo
        {
            get => _vacationTo;
            set
            {
                _vacationTo = value;
                OnPropertyChanged(nameof(VacationTo));
            }
        }

        public SvgImageSource CheckboxImage
        {
            get
            {
                // A fresh source is chosen and tinted on each read, matching the current
                // _isSalaryDisplayed value.
                var img = _isSalaryDisplayed ? AppSvgImage.IcCheckboxChecked : AppSvgImage.IcCheckboxUnchecked;
                img.SetTintColor(AppColor.CherryRed);

                return img;
            }
        }

        public bool IsHelpdeskButtonVisible
        {
            get => _isHelpdeskButtonVisible;
            set
            {
                _isHelpdeskButtonVisible = value;
                OnPropertyChanged(nameof(IsHelpdeskButtonVisible));
            }
        }

        public override async Task OnAppearing()
        {
            // PageDidAppear comes from the base class; user details are loaded only on the first
            // appearance.
            if (PageDidAppear)
                return;

            // Set before base.OnAppearing so the full loading state shows while the user details
            // are fetched.
            State = PageStateType.Loading;

            await base.OnAppearing();

            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    var user_info = await _directoryLogic2.GetUserDetailsAsync(CancellationToken);
                    // Users in the CC department do not get the helpdesk button; all others do.
                    IsHelpdeskButtonVisible = !user_info.Departments.Contains(Department.CC);
                    // Reset to Default only after the details load; on failure, the state is left
                    // to the exception handler.
                    State = PageStateType.Default;
                }), this);
        }
    }
}
