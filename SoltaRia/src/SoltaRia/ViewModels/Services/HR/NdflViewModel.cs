/*
 * Lets the user order a 2-NDFL certificate by picking a year and a file format, then sends the
 * order through the HR logic and, on success, shows a success page and trims the navigation stack
 * back to HR services. Changes to either picker's Value raise IsValid, and the order command
 * checks IsValid first, showing the first validation message if it fails. A second command opens a
 * service-desk blueprint page for the same certificate, with a back button. The order sets
 * MinorLoading while it runs and resets to Default afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Extensions;


namespace SoltaRia.ViewModels.Services.HR
{
    public class NdflViewModel : PageVM
    {
        private readonly IHrLogic _hrLogic;
        public ICommand OrderCommand { get; }

        public ICommand OpenServiceDeskCommand { get; }

        /// <summary>
        /// Each picker holds its own selected Value, and the Year and FileExtension properties read
        /// it from there, so this view model keeps no separate copy.
        /// </summary>
        public PickerFieldViewModel YearPickerViewModel { get; }
        public PickerFieldViewModel FileExtensionPickerViewModel { get; }

        /// <summary>
        /// The validation attributes read the picker values, and IsValid and ValidationResult rely
        /// on them.
        /// </summary>
        [Required(ErrorMessage = "Год не выбран")]
        public string Year => YearPickerViewModel.Value;

        [Required(ErrorMessage = "Формат не выбран")]
        public string FileExtension => FileExtensionPickerViewModel.Value;

        /// <summary>
        /// Blueprint identifier passed by OpenServiceDeskCommand to the service-desk blueprint
        /// page.
        /// </summary>
        public const string NDFL_BLUEPRINT = "13227ab1-5da0-4f8b-abe3-9eba1857e627";

        public NdflViewModel(INavigationService navigationService, IDialogService dialogService, 
            IDebuggerService debuggerService, IAnalyticsService analyticsService, NavigationExtensions navigationExtensions, IHrLogic hrLogic) 
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _hrLogic = hrLogic;

            OrderCommand = new Command(async () =>
            {
                // The Command is also built with CommandCanExecute, and this repeats the check for
                // direct Execute calls.
                if (OrderCommand.CanExecute(null))
                {
                    if (!IsValid)
                    {
                        // Only the first validation error is shown.
                        DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                        return;
                    }
                    // The handler below is told not to change page state, so the reset to Default
                    // after it is the only thing that ends this loading state.
                    State = PageStateType.MinorLoading;

                    #region NdflOrder

                    async Task Payload()
                    {
                        // Year is parsed with int.Parse and can only be one of the numeric strings
                        // in the year picker, and IsValid has already rejected an empty one. Any
                        // format text other than the Excel description maps to Pdf.
                        var isSuccess = await _hrLogic.OrderNdfl(new DataModel.Requests.HR.OrderNdflRequest()
                        {
                            Year = int.Parse(Year), 
                            FileExtension =  FileExtension == DataModel.Requests.HR.FileExtensionsEnum.Excel.GetEnumDescription() ? DataModel.Requests.HR.FileExtensionsEnum.Excel: DataModel.Requests.HR.FileExtensionsEnum.Pdf
                        });
                        // A false result becomes an exception so the handler shows its message as
                        // a snackbar and the navigation below is skipped.
                        if (!isSuccess)
                            throw new Exception("Не удалось заказать справку 2-НДФЛ");

                        await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage, new RequestCreatedSuccessVMLink
                        {
                            ButtonText = "В раздел HR-cервисы",
                            SuccessTitle = "Справка 2-НДФЛ будет отправлена вам на почту",
                        },
                            animated: true
                        );

                        // The success page is already pushed, so this leaves HRServices directly
                        // under it.
                        navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.HRServices);
                    }

                    // If Payload throws, the handler shows a snackbar and execution continues to
                    // the state reset.
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(Payload).IfChangePageState(false).IfShowSnackbar(), this);

                    #endregion

                    State = PageStateType.Default;
                }
            }, CommandCanExecute);

            OpenServiceDeskCommand = new Command(() =>
            {
                // The navigation task is not awaited, so the command returns before the blueprint
                // page opens. The null second argument and ReturnAction, which navigates back,
                // bring the user back to this page.
                NavigationService.NavigateAsync(
                    PageType.ServiceDeskBlueprint,
                    new ServiceDeskBlueprintVmLink(
                        NDFL_BLUEPRINT,
                        null)
                    {
                        ReturnAction = () => NavigationService.NavigateBackAsync(),
                        ReturnButtonText = "Назад"
                    });
            });

            // DateTime.Now gives the device's local year, so the picker's range depends on the
            // device clock.
            var currentYear = DateTime.Now.Year;
            // This yields currentYear - 2017 years, newest first. For 2024 that is the seven years
            // 2024 down to 2018. The range is evaluated once, at construction.
            YearPickerViewModel = new PickerFieldViewModel(Enumerable.Range(0, currentYear - 2017).Select(i => (currentYear - i).ToString()).ToList());
            YearPickerViewModel.PropertyChanged += ((sender, e) =>
            {
                // Raising IsValid whenever a picker value changes keeps bindings on validity up to
                // date.
                if (e.PropertyName == nameof(PickerFieldViewModel.Value))
                    OnPropertyChanged(nameof(IsValid));
            });

            FileExtensionPickerViewModel = new PickerFieldViewModel(new List<string>(){DataModel.Requests.HR.FileExtensionsEnum.Pdf.GetEnumDescription(), DataModel.Requests.HR.FileExtensionsEnum.Excel.GetEnumDescription()});
            // Same as for the year picker, so selecting a format also keeps IsValid current for
            // bound views.
            FileExtensionPickerViewModel.PropertyChanged += ((sender, e) =>
            {
                if (e.PropertyName == nameof(PickerFieldViewModel.Value))
                    OnPropertyChanged(nameof(IsValid));
            });
        }
    }
}
