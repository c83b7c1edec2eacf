/*
 * Styles a Xamarin.Forms button through three bindable properties whose change callbacks push
 * values onto inherited Button properties. ButtonStyle picks a background and text colour pair in
 * ApplyStyle. IsBusy toggles InputTransparent so taps pass through while busy. Image is copied
 * into ImageSource. The constructor applies the default style itself, because a property-changed
 * callback does not run for a default value that is never set.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// The app's button in one of the BaseButtonStyleType looks, with an optional Image before the text. While
    /// IsBusy it ignores taps.
    /// </summary>
    public class BaseButton : Button
    {
        public static readonly BindableProperty ButtonStyleProperty = BindableProperty.Create(
            nameof(ButtonStyle), typeof(BaseButtonStyleType), typeof(BaseButton), BaseButtonStyleType.Primary,
            propertyChanged: (b, o, n) => ((BaseButton)b).ApplyStyle());

        /// <summary>
        /// Busy maps only to InputTransparent, so it blocks taps without changing IsEnabled or the
        /// look. Setting it back to false restores taps.
        /// </summary>
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(
            nameof(IsBusy), typeof(bool), typeof(BaseButton), false,
            propertyChanged: (b, o, n) => ((BaseButton)b).InputTransparent = (bool)n);

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            nameof(Image), typeof(ImageSource), typeof(BaseButton),
            propertyChanged: (b, o, n) => ((BaseButton)b).ImageSource = (ImageSource)n);

        public BaseButton()
        {
            CornerRadius = 12;
            HeightRequest = 48;
            ApplyStyle();
        }

        public BaseButtonStyleType ButtonStyle
        {
            get => (BaseButtonStyleType)GetValue(ButtonStyleProperty);
            set => SetValue(ButtonStyleProperty, value);
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        /// <summary>
        /// Any value other than Secondary or White falls to the default branch, giving a blue
        /// background with white text.
        /// </summary>
        private void ApplyStyle()
        {
            switch (ButtonStyle)
            {
                case BaseButtonStyleType.Secondary:
                    BackgroundColor = AppColor.PaleGray;
                    TextColor = AppColor.Blue;
                    break;
                case BaseButtonStyleType.White:
                    BackgroundColor = AppColor.White;
                    TextColor = AppColor.Blue;
                    break;
                default:
                    BackgroundColor = AppColor.Blue;
                    TextColor = AppColor.White;
                    break;
            }
        }
    }
}
