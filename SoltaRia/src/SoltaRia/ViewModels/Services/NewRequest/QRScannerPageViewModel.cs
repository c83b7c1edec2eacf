/*
 * Hosts a QR scanner. The navigation parameter must be an ICommand, which Prepare gives to the
 * inner QrScanerViewModel as its scan-result command. OnDisappearing switches off the inner
 * model's analysing and scanning before the base handling runs.
 */
using System;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.ViewModels.Services.NewRequest
{
    public class QRScannerPageViewModel : PageVM
    {
        QrScanerViewModel _qrScanerViewModel;
        public ICommand ScannerView_OnScanResult { get; private set; }
        /// <summary>
        /// These page-level flags and their properties are separate from the flags on
        /// QrScanerViewModel. Prepare and OnDisappearing change only the inner model's flags.
        /// </summary>
        bool _isScaning = true;
        bool _isAnalysing = true;

        public QRScannerPageViewModel(INavigationService navigationService,
            IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            // The inner model is created with both analysing and scanning already set to true.
            QrScanerViewModel = new QrScanerViewModel { IsAnalysing = true, IsScanning = true };
        }

        public bool IsAnalysing
        {
            get => _isAnalysing;
            set
            {
                _isAnalysing = value;
                OnPropertyChanged(nameof(IsAnalysing));
            }
        }

        public bool IsScanning
        {
            get => _isScaning;
            set
            {
                _isScaning = value;
                OnPropertyChanged(nameof(IsScanning));
            }
        }

        public QrScanerViewModel QrScanerViewModel
        {
            get => _qrScanerViewModel;
            set
            {
                _qrScanerViewModel = value;
                OnPropertyChanged(nameof(QrScanerViewModel));
            }
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any parameter that is not an ICommand, including null, throws ArgumentException.
            // Navigation to this page must therefore pass the command.
            if (!(parameter is ICommand command))
            {
                throw new ArgumentException("parameter must contain Commands");
            }
            QrScanerViewModel.ScannerViewOnScanResult = command;
            OnPropertyChanged(nameof(Prepare));
        }

        public override System.Threading.Tasks.Task OnDisappearing()
        {
            QrScanerViewModel.IsAnalysing = false;
            QrScanerViewModel.IsScanning = false;
            return base.OnDisappearing();
        }
    }
}
