/*
 * Builds, in code, a rounded horizontal bar holding an icon, a message label and an action button,
 * with colours bound to its own properties. ShowAsync fills the three parts, makes the bar
 * visible, waits, and then hides it unless a later ShowAsync has started. The shared _showCounter
 * decides which call does the hiding. Clicking the action button also hides the bar.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// Bar with a message, an optional icon and an optional action button, shown by ShowAsync for
    /// a given time and hidden again.
    /// </summary>
    public class BaseSnackbar : ContentView
    {
        #region -- Private fields --

        private readonly Image _image;
        private readonly Label _messageLabel;
        private readonly Button _actionButton;
        /// <summary>
        /// Count of ShowAsync calls so far. Each call keeps the value it took, and only the holder
        /// of the latest value may hide the bar.
        /// </summary>
        private int _showCounter;

        #endregion

        #region -- Constructors --

        public BaseSnackbar()
        {
            _image = new Image { WidthRequest = 24, HeightRequest = 24, IsVisible = false, VerticalOptions = LayoutOptions.Center };
            _messageLabel = new Label { TextColor = Color.White, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            _actionButton = new Button { BackgroundColor = Color.Transparent, IsVisible = false, VerticalOptions = LayoutOptions.Center };
            // These bindings use this snackbar as their source, so later changes to
            // ActionButtonTextColor or ActionButtonFontFamily restyle the button.
            _actionButton.SetBinding(Button.TextColorProperty, new Binding(nameof(ActionButtonTextColor), source: this));
            _actionButton.SetBinding(Button.FontFamilyProperty, new Binding(nameof(ActionButtonFontFamily), source: this));
            // Runs alongside the button's own Command; a pending ShowAsync still waits out its
            // time and then sets the same hidden state.
            _actionButton.Clicked += (sender, e) => IsVisible = false;

            var frame = new Frame
            {
                Padding = new Thickness(16, 12),
                CornerRadius = 8,
                HasShadow = false,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 12,
                    Children = { _image, _messageLabel, _actionButton }
                }
            };
            // The background colour goes on the frame rather than on this view, so only the
            // rounded area is coloured.
            frame.SetBinding(BackgroundColorProperty, new Binding(nameof(SnackbarBackgroundColor), source: this));
            Content = frame;
        }

        #endregion

        #region -- Public properties --

        public static readonly BindableProperty SnackbarBackgroundColorProperty =
            BindableProperty.Create(nameof(SnackbarBackgroundColor), typeof(Color), typeof(BaseSnackbar), Color.FromHex("#323232"));

        public Color SnackbarBackgroundColor
        {
            get => (Color) GetValue(SnackbarBackgroundColorProperty);
            set => SetValue(SnackbarBackgroundColorProperty, value);
        }

        public static readonly BindableProperty ActionButtonFontFamilyProperty =
            BindableProperty.Create(nameof(ActionButtonFontFamily), typeof(string), typeof(BaseSnackbar));

        public string ActionButtonFontFamily
        {
            get => (string) GetValue(ActionButtonFontFamilyProperty);
            set => SetValue(ActionButtonFontFamilyProperty, value);
        }

        public static readonly BindableProperty ActionButtonTextColorProperty =
            BindableProperty.Create(nameof(ActionButtonTextColor), typeof(Color), typeof(BaseSnackbar), Color.White);

        public Color ActionButtonTextColor
        {
            get => (Color) GetValue(ActionButtonTextColorProperty);
            set => SetValue(ActionButtonTextColorProperty, value);
        }

        #endregion

        #region -- Public methods --

        /// <summary>
        /// Shows the message for millisecondsDelay ms; a newer call replaces the shown message and
        /// restarts the time. The action button, when given, runs actionCommand and hides the bar.
        /// </summary>
        public async Task ShowAsync(string message, int millisecondsDelay = 5000, ImageSource image = null,
            string actionText = null, ICommand actionCommand = null)
        {
            // Example: a call at 0 s takes 1 and a second call at 2 s takes 2. When the first wait
            // ends at 5 s the values differ, so only the second call hides the bar, at 7 s.
            var counter = ++_showCounter;

            _messageLabel.Text = message;
            _image.Source = image;
            _image.IsVisible = image != null;
            _actionButton.Text = actionText;
            _actionButton.Command = actionCommand;
            // A command given without actionText has no visible button, so it cannot run.
            _actionButton.IsVisible = !string.IsNullOrEmpty(actionText);

            IsVisible = true;
            Opacity = 1;

            // A delay of -1 waits indefinitely, so the bar stays up until a newer call or the
            // action button hides it; other negative values make Task.Delay throw.
            await Task.Delay(millisecondsDelay);

            if (counter == _showCounter)
            {
                Opacity = 0;
                IsVisible = false;
            }
        }

        #endregion
    }
}
