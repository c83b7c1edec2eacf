/*
 * Wraps a DayModel for binding as one calendar day cell. The three colour properties read and
 * write straight through to the wrapped DayModel and raise change notification on this object. The
 * images, tap command and vacation item live only on the view model: Image uses SetProperty with a
 * backing field, while the [Reactive] properties get their notification from ReactiveUI.Fody.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Models;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Vacation
{
    public class DayViewModel : NotifyPropertyChanged
    {
        public DayViewModel(DayModel dayModel)
        {
            DayModel = dayModel;
        }

        public DayModel DayModel { get; }
        
        /// <summary>
        /// The value is stored on the DayModel, not here, so it stays with the model. Only bindings
        /// to this view model get the OnPropertyChanged notice.
        /// </summary>
        public Color? TextColor
        {
            get => DayModel.TextColor;
            set { DayModel.TextColor = value; OnPropertyChanged(nameof(TextColor)); }
        }
        public Color? BackgroundColor
        {
            get => DayModel.BackgroundColor;
            set { DayModel.BackgroundColor = value; OnPropertyChanged(nameof(BackgroundColor)); }
        }
        public Color? BorderColor
        {
            get => DayModel.BorderColor;
            set { DayModel.BorderColor = value; OnPropertyChanged(nameof(BorderColor)); }
        }

        private ImageSource _image;
        public ImageSource Image
        {
            get => _image;
            set => SetProperty(ref _image, value);
        }

        [Reactive]
        public ImageSource BackgroundImage { get; set; }

        [Reactive]
        public ImageSource SmallImage { get; set; }

        [Reactive]
        public ICommand TapCommand { get; set; }

        /// <summary>
        /// Plain auto-property with no change notification, so a binding reads it once unless
        /// something else raises a change for it.
        /// </summary>
        public object VacationItem { get; set; }
    }
}
