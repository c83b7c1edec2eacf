/*
 * Draws a badge as a shadowless frame around one tail-truncating label. The bindable properties
 * push their values straight into that label, or into the frame's size settings, through
 * property-changed callbacks.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A rounded label for counters and statuses; BackgroundColor fills the badge.
    /// </summary>
    public class BaseBadge : Frame
    {
        /// <summary>
        /// Created in the constructor; the static property callbacks write into it and need it to
        /// exist.
        /// </summary>
        private readonly Label _label;

        #region -- Bindable properties --

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(BaseBadge),
            propertyChanged: (b, o, n) => ((BaseBadge)b)._label.Text = n?.ToString());

        /// <summary>
        /// The constructor copies this default into the label, because the callback does not fire
        /// for an unchanged default.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor), typeof(Color), typeof(BaseBadge), AppColor.White,
            propertyChanged: (b, o, n) => ((BaseBadge)b)._label.TextColor = (Color)n);

        public static readonly BindableProperty SizeProperty = BindableProperty.Create(
            nameof(Size), typeof(BaseBadgeSizeType), typeof(BaseBadge), BaseBadgeSizeType.Default,
            propertyChanged: (b, o, n) => ((BaseBadge)b).ApplySize());

        /// <summary>
        /// The default of 1 matches the value the constructor gives the label.
        /// </summary>
        public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create(
            nameof(MaxLines), typeof(int), typeof(BaseBadge), 1,
            propertyChanged: (b, o, n) => ((BaseBadge)b)._label.MaxLines = (int)n);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public BaseBadgeSizeType Size
        {
            get => (BaseBadgeSizeType)GetValue(SizeProperty);
            set => SetValue(SizeProperty, value);
        }

        public int MaxLines
        {
            get => (int)GetValue(MaxLinesProperty);
            set => SetValue(MaxLinesProperty, value);
        }

        #endregion

        public BaseBadge()
        {
            _label = new Label { TextColor = TextColor, MaxLines = 1, LineBreakMode = LineBreakMode.TailTruncation };
            HasShadow = false;
            // Blue unless BackgroundColor is set from outside, which replaces this fill.
            BackgroundColor = AppColor.Blue;
            HorizontalOptions = LayoutOptions.Start;
            VerticalOptions = LayoutOptions.Center;
            Content = _label;
            // Called here because Size's callback runs only on a change, so the Default size would
            // otherwise never be applied.
            ApplySize();
        }

        private void ApplySize()
        {
            // Small gives font size 11, padding of 6 horizontal by 2 vertical, and corner radius
            // 8. Default and any other value give 13, 8 by 4, and 12.
            var small = Size == BaseBadgeSizeType.Small;
            _label.FontSize = small ? 11 : 13;
            Padding = small ? new Thickness(6, 2) : new Thickness(8, 4);
            CornerRadius = small ? 8 : 12;
        }
    }
}
