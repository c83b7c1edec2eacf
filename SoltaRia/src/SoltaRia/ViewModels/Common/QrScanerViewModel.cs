/*
 * Holds the bindable state of a QR scanning screen and maps the camera permission to a page state.
 * Granted gives Default, and any other status gives AppError. The permission is taken at
 * construction, either passed in or read from the Permissions plugin. UpdatePermissionsStatus can
 * refresh it later. The scanning and analysing flags and the scan-result commands are exposed for
 * the view to set and bind.
 */
using SoltaRia.Definitions.Enums;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Common
{
    public class QrScanerViewModel : BaseViewModel
    {
        private bool _isScaning;
        private bool _isAnalysing;
        private PageStateType _state;
        private PermissionStatus _cameraPermission;

        public ICommand OnScanResult { get; set; }
        public ICommand ScannerViewOnScanResult { get; set; }

        /// <summary>
        /// Blocks on the asynchronous permission check through Result to get a status before
        /// chaining to the other constructor.
        /// </summary>
        public QrScanerViewModel() : this(CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>().Result)
        {
        }

        public QrScanerViewModel(PermissionStatus cameraPermission)
        {
            _cameraPermission = cameraPermission;
            CheckPermissions();
        }

        public PageStateType State
        {
            get => _state;
            set
            {
                _state = value;
                OnPropertyChanged(nameof(State));
            }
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

        public void UpdatePermissionsStatus()
        {
            // Re-reads the status by blocking on the same asynchronous check, then re-derives
            // State from it.
            _cameraPermission = CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>().Result;

            CheckPermissions();
        }

        private void CheckPermissions()
        {
            // Every status other than Granted, such as Denied or Unknown, puts the page into
            // AppError.
            if (_cameraPermission != PermissionStatus.Granted)
            {
                State = PageStateType.AppError;
            }
            else
            {
                State = PageStateType.Default;
            }
        }
    }
}
