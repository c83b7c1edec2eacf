/*
 * Backs a popup dialog with a title, a message, an image and up to three buttons (cancel, accept
 * and neutral), all configured from an ImagedDialogVmLink in Prepare. Prepare also hands the link
 * three setter delegates, so whoever opened the dialog can mark single buttons busy while it is
 * shown. A subscription combines the three busy flags into IsBusy, and Dispose ends that
 * subscription. Background taps and back presses run their commands and the base handling only
 * when the link enabled them.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using TalvoNex.Core.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class ImagedDialogViewModel : PopupPageVM
    {
        #region Constants

        /// <summary>
        /// This size is used when the link gives no ImageSize.
        /// </summary>
        public const int DEFAULT_IMAGE_SIZE = 32;

        public const int LARGE_IMAGE_SIZE = 120;

        #endregion

        #region Variables

        /// <summary>
        /// The subscription is created in Prepare and kept here so Dispose can end it.
        /// </summary>
        private IDisposable _busyPropertiesObservable;

        #endregion

        public ImagedDialogViewModel(INavigationService navigationService, IDialogService dialogService, 
            IDebuggerService debuggerService, IAnalyticsService analyticsService) 
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
        }
        
        #region Properties

        [Reactive]
        public string Title { get; private set; }

        [Reactive]
        public string Message { get; set; }

        [Reactive]
        public ImageSource Image { get; private set; }

        [Reactive]
        public int ImageSize { get; set; }

        [Reactive]
        public string Cancel { get; private set; }

        [Reactive]
        public string Accept { get; private set; }

        [Reactive]
        public string Neutral { get; private set; }

        [Reactive]
        public ICommand CancelCommand { get; protected set; }

        [Reactive]
        public ICommand AcceptCommand { get; protected set; }

        [Reactive]
        public ICommand NeutralCommand { get; protected set; }

        [Reactive]
        public ImageSource CancelImage { get; private set; }

        [Reactive]
        public ImageSource AcceptImage { get; private set; }

        [Reactive]
        public ImageSource NeutralImage { get; private set; }

        [Reactive]
        public bool CloseWhenBackgroundIsClicked { get; set; }

        [Reactive]
        public bool CloseWhenBackButtonIsClicked { get; set; }

        [Reactive]
        public ICommand BackButtonClickedCommand { get; set; }

        [Reactive]
        public ICommand BackgroundClickedCommand { get; set; }

        [Reactive]
        public bool IsAcceptButtonBusy { get; private set; }

        [Reactive]
        public bool IsNeutralButtonBusy { get; private set; }

        [Reactive]
        public bool IsCancelButtonBusy { get; private set; }

        [Reactive]
        public BaseButtonStyleType? CancelButtonStyle { get; private set; }

        /// <summary>
        /// Whether the close button isn't the only function available, 
        /// which may be useful for changing the UI design for these specific cases
        /// </summary>
        public bool CloseButtonNotAlone => !string.IsNullOrEmpty(Accept) || !string.IsNullOrEmpty(Neutral);

        #endregion

        /// <inheritdoc />
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // If the parameter is not a link, every property keeps its default, so ImageSize stays
            // 0.
            if (parameter is ImagedDialogVmLink link)
            {
                Title = link.Title;
                Message = link.Message;
                Image = link.Image;
                // A null ImageSize becomes 32, while a given value such as 120 is kept.
                ImageSize = link.ImageSize ?? DEFAULT_IMAGE_SIZE;
                Cancel = link.Cancel;
                Accept = link.Accept;
                Neutral = link.Neutral;
                CancelCommand = link.CancelCommand;
                AcceptCommand = link.AcceptCommand;
                NeutralCommand = link.NeutralCommand;
                CancelImage = link.CancelImage;
                AcceptImage = link.AcceptImage;
                NeutralImage = link.NeutralImage;
                BackgroundClickedCommand = link.BackgroundClickedCommand;
                BackButtonClickedCommand = link.BackButtonClickedCommand;
                CloseWhenBackgroundIsClicked = link.CloseWhenBackgroundIsClicked;
                CloseWhenBackButtonIsClicked = link.CloseWhenBackButtonIsClicked;
                CancelButtonStyle = link.CancelButtonStyle;

                // The subscription fires on each change of any of the three flags, and once at the
                // start. If accept is busy and the others are not, IsBusy is true; once accept is
                // reset to false, IsBusy goes back to false.
                _busyPropertiesObservable = this.WhenAnyValue(
                        vm => vm.IsAcceptButtonBusy,
                        vm => vm.IsNeutralButtonBusy,
                        vm => vm.IsCancelButtonBusy)
                    .Subscribe(x => IsBusy = (IsAcceptButtonBusy || IsNeutralButtonBusy || IsCancelButtonBusy));

                // The delegates capture this view model, so the caller can toggle button busy
                // states through the link after the dialog is shown.
                link.ChangeIsAcceptButtonBusy = value => IsAcceptButtonBusy = value;
                link.ChangeIsNeutralButtonBusy = value => IsNeutralButtonBusy = value;
                link.ChangeIsCancelButtonBusy = value => IsCancelButtonBusy = value;
            }
        }

        /// <inheritdoc />
        public override bool OnBackgroundClicked()
        {
            // When background closing is off, the method returns false without running
            // BackgroundClickedCommand or the base handling.
            if (!CloseWhenBackgroundIsClicked) return false;

            BackgroundClickedCommand?.Execute(null);
            return base.OnBackgroundClicked();
        }

        /// <inheritdoc />
        public override bool OnBackButtonPressed()
        {
            // When back closing is off, the method returns true and skips both
            // BackButtonClickedCommand and the base handling.
            if (!CloseWhenBackButtonIsClicked) return true;

            BackButtonClickedCommand?.Execute(null);
            return base.OnBackButtonPressed();
        }

        /// <inheritdoc />
        protected override Task Dispose(bool disposing)
        {
            // Clearing the field after disposing means a second Dispose call finds null and does
            // nothing more.
            _busyPropertiesObservable?.Dispose();
            _busyPropertiesObservable = null;

            return base.Dispose(disposing);
        }
    }
}
