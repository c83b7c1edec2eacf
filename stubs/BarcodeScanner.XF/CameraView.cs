// Stand-in for the BarcodeScanner.XF package (not served here): the camera preview that reports the codes it reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace GoogleVisionBarCodeScanner
{
    public class CameraView : View
    {
        #region -- Bindable properties --

        public static readonly BindableProperty OnDetectedCommandProperty =
            BindableProperty.Create(nameof(OnDetectedCommand), typeof(ICommand), typeof(CameraView));

        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(CameraView), true);

        public static readonly BindableProperty TorchOnProperty =
            BindableProperty.Create(nameof(TorchOn), typeof(bool), typeof(CameraView), false);

        public static readonly BindableProperty VibrationOnDetectedProperty =
            BindableProperty.Create(nameof(VibrationOnDetected), typeof(bool), typeof(CameraView), true);

        public static readonly BindableProperty ScanIntervalProperty =
            BindableProperty.Create(nameof(ScanInterval), typeof(int), typeof(CameraView), 500);

        #endregion

        #region -- Public properties --

        public ICommand OnDetectedCommand
        {
            get => (ICommand)GetValue(OnDetectedCommandProperty);
            set => SetValue(OnDetectedCommandProperty, value);
        }

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool TorchOn
        {
            get => (bool)GetValue(TorchOnProperty);
            set => SetValue(TorchOnProperty, value);
        }

        public bool VibrationOnDetected
        {
            get => (bool)GetValue(VibrationOnDetectedProperty);
            set => SetValue(VibrationOnDetectedProperty, value);
        }

        /// <summary>
        /// Milliseconds between two reads.
        /// </summary>
        public int ScanInterval
        {
            get => (int)GetValue(ScanIntervalProperty);
            set => SetValue(ScanIntervalProperty, value);
        }

        #endregion

        public event EventHandler<OnDetectedEventArg> OnDetected;

        #region -- Public methods --

        /// <summary>
        /// Called by the platform part (here the host, which stands in for the camera) with the codes
        /// it read. Only codes of the supported formats are reported, and only while scanning.
        /// </summary>
        public void TriggerOnDetected(List<BarcodeResult> barcodeResults)
        {
            var results = barcodeResults?.Where(r => (r.BarcodeFormat & Methods.SupportedFormats) != 0).ToList();
            if (!IsScanning || results == null || results.Count == 0)
            {
                return;
            }

            var args = new OnDetectedEventArg { BarcodeResults = results };
            OnDetected?.Invoke(this, args);
            if (OnDetectedCommand?.CanExecute(args) == true)
            {
                OnDetectedCommand.Execute(args);
            }
        }

        #endregion
    }
}
