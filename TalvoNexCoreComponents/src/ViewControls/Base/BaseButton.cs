/*
 * Adds a bindable LineBreakMode property to the standard button, so the mode can be set or bound
 * from styles and XAML.
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    public class BaseButton : Button
    {
        /// <summary>
        /// The default is CharacterWrap, which holds until a value is set or bound.
        /// </summary>
        public static readonly BindableProperty LineBreakModeProperty =
            BindableProperty.Create(
                nameof(LineBreakMode),
                typeof(LineBreakMode),
                typeof(BaseButton),
                LineBreakMode.CharacterWrap);

        public LineBreakMode LineBreakMode
        {
            get => (LineBreakMode) GetValue(LineBreakModeProperty);
            set => SetValue(LineBreakModeProperty, value);
        }
    }
}
