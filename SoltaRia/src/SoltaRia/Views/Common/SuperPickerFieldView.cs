/*
 * Displays a title, a value or placeholder, and an optional icon, and forwards taps to commands;
 * it never writes Value itself. Changes to every displayed property run the static Update, which
 * rebuilds text, color, line count, icon and underline from the current values. The constructor
 * calls Update once because defaults raise no callback. Two tap recognizers are attached: one on
 * the icon for IconTapCommand and one on the title-and-value stack for TapCommand.
 */
using System.Windows.Input;
using SoltaRia.ViewControls.Extended;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled picker field: shows Value (or Placeholder) with an optional icon. A tap on the field runs
    /// TapCommand, a tap on the icon runs IconTapCommand.
    /// </summary>
    public class SuperPickerFieldView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly Label _valueLabel;
        private readonly ExtendedSvgCachedImage _icon;
        private readonly BoxView _underline;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(SuperPickerFieldView), propertyChanged: Update);

        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(string), typeof(SuperPickerFieldView), propertyChanged: Update);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(SuperPickerFieldView), propertyChanged: Update);

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon), typeof(ImageSource), typeof(SuperPickerFieldView), propertyChanged: Update);

        /// <summary>
        /// No callback: commands are read when a tap happens, so binding them later needs no
        /// refresh.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(SuperPickerFieldView));

        public static readonly BindableProperty IconTapCommandProperty = BindableProperty.Create(
            nameof(IconTapCommand), typeof(ICommand), typeof(SuperPickerFieldView));

        /// <summary>
        /// The default of 1 reaches the label through the constructor's Update call.
        /// </summary>
        public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create(
            nameof(MaxLines), typeof(int), typeof(SuperPickerFieldView), 1, propertyChanged: Update);

        public static readonly BindableProperty HasUnderlineProperty = BindableProperty.Create(
            nameof(HasUnderline), typeof(bool), typeof(SuperPickerFieldView), true, propertyChanged: Update);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Value
        {
            get => (string)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public ImageSource Icon
        {
            get => (ImageSource)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public ICommand IconTapCommand
        {
            get => (ICommand)GetValue(IconTapCommandProperty);
            set => SetValue(IconTapCommandProperty, value);
        }

        public int MaxLines
        {
            get => (int)GetValue(MaxLinesProperty);
            set => SetValue(MaxLinesProperty, value);
        }

        public bool HasUnderline
        {
            get => (bool)GetValue(HasUnderlineProperty);
            set => SetValue(HasUnderlineProperty, value);
        }

        #endregion

        public SuperPickerFieldView()
        {
            _titleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _valueLabel = new Label
            {
                FontSize = AppFontSize.Body,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            _icon = new ExtendedSvgCachedImage { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };
            _underline = new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue };

            var iconTap = new TapGestureRecognizer();
            iconTap.Tapped += (sender, args) => Execute(IconTapCommand);
            _icon.GestureRecognizers.Add(iconTap);
            var fieldTap = new TapGestureRecognizer();
            fieldTap.Tapped += (sender, args) => Execute(TapCommand);

            var field = new StackLayout
            {
                Spacing = 4,
                Children =
                {
                    _titleLabel,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _valueLabel, _icon } }
                }
            };
            // The recognizer covers the title-and-value stack only, so the 8-unit gap and the
            // underline below do not react.
            field.GestureRecognizers.Add(fieldTap);

            Content = new StackLayout { Spacing = 8, Children = { field, _underline } };
            // Starting state: no title, Placeholder in the pale color, one line, hidden icon and a
            // visible underline.
            Update(this, null, null);
        }

        /// <summary>
        /// Both commands get a null parameter, unlike PickerMultiValueFieldView, which passes its
        /// BindingContext. A null command or a false CanExecute(null) makes the tap do nothing.
        /// </summary>
        private static void Execute(ICommand command)
        {
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SuperPickerFieldView)bindable;
            view._titleLabel.Text = view.Title;
            view._titleLabel.IsVisible = !string.IsNullOrEmpty(view.Title);
            // Empty counts as no value, so Value "" shows Placeholder in the pale color, the same
            // as null.
            var hasValue = !string.IsNullOrEmpty(view.Value);
            view._valueLabel.Text = hasValue ? view.Value : view.Placeholder;
            view._valueLabel.TextColor = hasValue ? AppColor.Navy : AppColor.CloudyBlue;
            // Combined with the tail truncation set in the constructor, text past the last allowed
            // line ends in an ellipsis.
            view._valueLabel.MaxLines = view.MaxLines;
            view._icon.Source = view.Icon;
            // A null Icon hides the icon, leaving the whole row to the fill-and-expand value
            // label.
            view._icon.IsVisible = view.Icon != null;
            view._underline.IsVisible = view.HasUnderline;
        }
    }
}
