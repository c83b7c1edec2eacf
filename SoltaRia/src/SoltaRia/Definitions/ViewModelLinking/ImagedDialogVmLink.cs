using System;
using System.Windows.Input;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Content of the imaged dialog: image, texts and up to three buttons (cancel, accept, neutral). The dialog
    /// fills the ChangeIs…ButtonBusy delegates, through which the caller marks a button busy.
    /// </summary>
    public class ImagedDialogVmLink
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public ImageSource Image { get; set; }

        /// <summary>
        /// Null gives the dialog's default size.
        /// </summary>
        public int? ImageSize { get; set; }

        public string Cancel { get; set; }

        public string Accept { get; set; }

        public string Neutral { get; set; }

        public ICommand CancelCommand { get; set; }

        public ICommand AcceptCommand { get; set; }

        public ICommand NeutralCommand { get; set; }

        public ImageSource CancelImage { get; set; }

        public ImageSource AcceptImage { get; set; }

        public ImageSource NeutralImage { get; set; }

        public BaseButtonStyleType? CancelButtonStyle { get; set; }

        public ICommand BackgroundClickedCommand { get; set; }

        public ICommand BackButtonClickedCommand { get; set; }

        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        public bool CloseWhenBackButtonIsClicked { get; set; } = true;

        public Action<bool> ChangeIsAcceptButtonBusy { get; set; }

        public Action<bool> ChangeIsNeutralButtonBusy { get; set; }

        public Action<bool> ChangeIsCancelButtonBusy { get; set; }
    }
}
