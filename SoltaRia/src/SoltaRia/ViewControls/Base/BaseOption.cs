/*
 * Builds a tappable menu row in code: an icon, a title with an optional subtitle stacked beside
 * it, and a trailing chevron in a horizontal stack. Every display property shares the single
 * static Update callback, which rewrites all child views from the current property values rather
 * than only the one that changed. The constructor calls Update once so defaults such as TitleColor
 * and HasChevronTail take effect before any binding sets them. A gesture recognizer on the whole
 * row forwards taps to TapCommand.
 */
using System.Windows.Input;
using SoltaRia.ViewControls.Extended;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A menu row: icon (tinted IconTintColor when set), title (TitleColor), optional subtitle and a chevron
    /// (HasChevronTail); a tap runs TapCommand with TapCommandParameter.
    /// </summary>
    public class BaseOption : ContentView
    {
        /// <summary>
        /// These child views are created once in the constructor, and afterwards Update only
        /// changes their properties.
        /// </summary>
        private readonly ExtendedSvgCachedImage _icon;
        private readonly Label _titleLabel;
        private readonly Label _subtitleLabel;
        private readonly ExtendedSvgCachedImage _chevron;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(BaseOption), propertyChanged: Update);

        public static readonly BindableProperty SubtitleProperty = BindableProperty.Create(
            nameof(Subtitle), typeof(string), typeof(BaseOption), propertyChanged: Update);

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon), typeof(ImageSource), typeof(BaseOption), propertyChanged: Update);

        public static readonly BindableProperty IconTintColorProperty = BindableProperty.Create(
            nameof(IconTintColor), typeof(Color), typeof(BaseOption), Color.Default, propertyChanged: Update);

        public static readonly BindableProperty TitleColorProperty = BindableProperty.Create(
            nameof(TitleColor), typeof(Color), typeof(BaseOption), AppColor.Navy, propertyChanged: Update);

        public static readonly BindableProperty HasChevronTailProperty = BindableProperty.Create(
            nameof(HasChevronTail), typeof(bool), typeof(BaseOption), true, propertyChanged: Update);

        /// <summary>
        /// TapCommand and TapCommandParameter have no change callback. They are read at tap time,
        /// so rebinding them needs no refresh.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(BaseOption));

        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(
            nameof(TapCommandParameter), typeof(object), typeof(BaseOption));

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Subtitle
        {
            get => (string)GetValue(SubtitleProperty);
            set => SetValue(SubtitleProperty, value);
        }

        public ImageSource Icon
        {
            get => (ImageSource)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public Color IconTintColor
        {
            get => (Color)GetValue(IconTintColorProperty);
            set => SetValue(IconTintColorProperty, value);
        }

        public Color TitleColor
        {
            get => (Color)GetValue(TitleColorProperty);
            set => SetValue(TitleColorProperty, value);
        }

        public bool HasChevronTail
        {
            get => (bool)GetValue(HasChevronTailProperty);
            set => SetValue(HasChevronTailProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            get => GetValue(TapCommandParameterProperty);
            set => SetValue(TapCommandParameterProperty, value);
        }

        #endregion

        public BaseOption()
        {
            _icon = new ExtendedSvgCachedImage { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };
            _titleLabel = new Label { FontSize = AppFontSize.Body, FontFamily = AppFontFamily.OBMENOSansRegular };
            _subtitleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _chevron = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcChevronRight,
                TintColor = AppColor.CloudyBlue,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };

            // The recognizer is attached to the outer padded stack rather than to a single child,
            // so the row itself is the tap target.
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) =>
            {
                // CanExecute is checked with the same parameter Execute receives. With no command
                // bound, the tap does nothing.
                if (TapCommand?.CanExecute(TapCommandParameter) == true)
                    TapCommand.Execute(TapCommandParameter);
            };

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 16,
                Padding = new Thickness(16, 12),
                GestureRecognizers = { tap },
                Children =
                {
                    _icon,
                    new StackLayout
                    {
                        Spacing = 2,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        Children = { _titleLabel, _subtitleLabel }
                    },
                    _chevron
                }
            };
            // Passing nulls works because Update reads only the bindable, never the old or new
            // value.
            Update(this, null, null);
        }

        /// <summary>
        /// Because one handler serves all display properties, a new display property needs its own
        /// line here and propertyChanged: Update on its definition.
        /// </summary>
        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var option = (BaseOption)bindable;
            option._icon.Source = option.Icon;
            // A null Icon hides the image, so the row leaves no empty 24-unit slot or extra
            // spacing before the title.
            option._icon.IsVisible = option.Icon != null;
            option._icon.TintColor = option.IconTintColor;
            option._titleLabel.Text = option.Title;
            option._titleLabel.TextColor = option.TitleColor;
            option._subtitleLabel.Text = option.Subtitle;
            // A null or empty subtitle hides its label, so a title-only row is centred on the
            // title alone.
            option._subtitleLabel.IsVisible = !string.IsNullOrEmpty(option.Subtitle);
            option._chevron.IsVisible = option.HasChevronTail;
        }
    }
}
