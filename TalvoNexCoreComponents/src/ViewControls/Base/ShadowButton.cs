/*
 * Wraps one BaseButton in a ShadowFrame and forwards the frame's own bindable properties to it
 * through bindings whose source is the frame itself. Callers set Text, Command, colours and
 * IsEnabled on ShadowButton and the inner button picks up each change, while the frame keeps the
 * shadow.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// Button inside a shadow frame. Text, command and colours are passed to the inner button, so
    /// tapping it runs Command with CommandParameter.
    /// </summary>
    public class ShadowButton : ShadowFrame
    {
        #region -- Constructors --

        public ShadowButton()
        {
            var button = new BaseButton();
            // Each binding uses source: this instead of the BindingContext, so the forwarding
            // keeps working whatever data context the page gives the frame.
            button.SetBinding(Button.TextProperty, new Binding(nameof(Text), source: this));
            button.SetBinding(Button.CommandProperty, new Binding(nameof(Command), source: this));
            button.SetBinding(Button.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
            button.SetBinding(Button.TextColorProperty, new Binding(nameof(ButtonTextColor), source: this));
            // BackgroundColorProperty here is the inherited VisualElement property, set on the
            // inner button, so ButtonBackgroundColor colours the button and the frame's own
            // BackgroundColor stays separate.
            button.SetBinding(BackgroundColorProperty, new Binding(nameof(ButtonBackgroundColor), source: this));
            // Disabling the ShadowButton disables the inner button too, so taps stop reaching
            // Command.
            button.SetBinding(IsEnabledProperty, new Binding(nameof(IsEnabled), source: this));
            Content = button;
        }

        #endregion

        #region -- Public properties --

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(ShadowButton));

        public string Text
        {
            get => (string) GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ShadowButton));

        public ICommand Command
        {
            get => (ICommand) GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Passed to Command's CanExecute and Execute when the inner button is tapped.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ShadowButton));

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// With Color.Default, the inner button's text and background keep the platform defaults.
        /// </summary>
        public static readonly BindableProperty ButtonTextColorProperty =
            BindableProperty.Create(nameof(ButtonTextColor), typeof(Color), typeof(ShadowButton), Color.Default);

        public Color ButtonTextColor
        {
            get => (Color) GetValue(ButtonTextColorProperty);
            set => SetValue(ButtonTextColorProperty, value);
        }

        public static readonly BindableProperty ButtonBackgroundColorProperty =
            BindableProperty.Create(nameof(ButtonBackgroundColor), typeof(Color), typeof(ShadowButton), Color.Default);

        public Color ButtonBackgroundColor
        {
            get => (Color) GetValue(ButtonBackgroundColorProperty);
            set => SetValue(ButtonBackgroundColorProperty, value);
        }

        #endregion
    }
}
