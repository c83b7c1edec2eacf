/*
 * Adds four bindable shadow settings to Frame and only stores them here, with defaults of black,
 * blur 10, opacity 0.5 and offset (0, 2).
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// Frame whose shadow colour, blur, opacity and offset are set from XAML; the platform
    /// renderer draws the shadow when HasShadow is true.
    /// </summary>
    public class ShadowFrame : Frame
    {
        #region -- Public properties --

        /// <summary>
        /// Kept separate from the frame's BorderColor and BackgroundColor.
        /// </summary>
        public static readonly BindableProperty ShadowColorProperty =
            BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(ShadowFrame), Color.Black);

        public Color ShadowColor
        {
            get => (Color) GetValue(ShadowColorProperty);
            set => SetValue(ShadowColorProperty, value);
        }

        /// <summary>
        /// No validation is declared, so any float, including zero or a negative value, is stored
        /// as given.
        /// </summary>
        public static readonly BindableProperty ShadowBlurProperty =
            BindableProperty.Create(nameof(ShadowBlur), typeof(float), typeof(ShadowFrame), 10f);

        public float ShadowBlur
        {
            get => (float) GetValue(ShadowBlurProperty);
            set => SetValue(ShadowBlurProperty, value);
        }

        public static readonly BindableProperty ShadowOpacityProperty =
            BindableProperty.Create(nameof(ShadowOpacity), typeof(float), typeof(ShadowFrame), 0.5f);

        public float ShadowOpacity
        {
            get => (float) GetValue(ShadowOpacityProperty);
            set => SetValue(ShadowOpacityProperty, value);
        }

        /// <summary>
        /// Size(0, 2) has width 0 and height 2: no horizontal shift and a shift of 2 along the
        /// vertical axis.
        /// </summary>
        public static readonly BindableProperty ShadowOffsetProperty =
            BindableProperty.Create(nameof(ShadowOffset), typeof(Size), typeof(ShadowFrame), new Size(0, 2));

        public Size ShadowOffset
        {
            get => (Size) GetValue(ShadowOffsetProperty);
            set => SetValue(ShadowOffsetProperty, value);
        }

        #endregion
    }
}
