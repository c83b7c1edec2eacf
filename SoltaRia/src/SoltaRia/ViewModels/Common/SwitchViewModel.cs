/*
 * Describes one switch row. The formatted title and underline choice are fixed at construction,
 * while the toggle state, icon, icon background and tap command raise change notifications when
 * set. ToggledCommand is a plain property and raises no notification when replaced.
 */
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public partial class SwitchViewModel : BaseViewModel
    {
        bool _isToggled;
        ImageSource _icon;
        Color _iconBackgroundColor;
        ICommand _tapCommand;

        public ICommand ToggledCommand { get; set; }

        public SwitchViewModel(FormattedString title, bool hasUnderline = true)
        {
            Title = title;
            HasUnderline = hasUnderline;
        }

        public FormattedString Title { get; }

        public bool HasUnderline { get; }

        public ICommand TapCommand
        {
            get => _tapCommand;
            set => SetProperty(ref _tapCommand, value);
        }

        public bool IsToggled
        {
            get => _isToggled;
            set => SetProperty(ref _isToggled, value);
        }

        public ImageSource Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }

        public Color IconBackgroundColor
        {
            get => _iconBackgroundColor;
            set => SetProperty(ref _iconBackgroundColor, value);
        }
    }
}
