/*
 * Renders a tappable field: an optional title above a value line that ends in an icon, plus an
 * optional underline. Update is shared by every display-related property and called once from the
 * constructor. It picks the shown text and its colour, and decides whether the icon is a clear
 * icon or a chevron and whether it is visible. Taps on the field run Command, while taps on the
 * icon run ClearCommand when the field is clearable and Command otherwise. Both go through
 * Execute, which passes the BindingContext as the command parameter.
 */
using System.Collections;
using System.Linq;
using System.Windows.Input;
using SoltaRia.ViewControls.Extended;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled picker field: shows Value (or Placeholder) and a chevron. A tap runs Command with the
    /// view's BindingContext (the page view model, which PickerFieldViewModel.TapCommand expects). With a
    /// ClearCommand and a value, the chevron becomes a clear icon that runs ClearCommand. An ItemSource
    /// with fewer than two items leaves nothing to choose, so the chevron is hidden.
    /// </summary>
    public class PickerFieldView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly Label _valueLabel;
        private readonly ExtendedSvgCachedImage _icon;
        private readonly BoxView _underline;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(PickerFieldView), propertyChanged: Update);

        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(string), typeof(PickerFieldView), propertyChanged: Update);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(PickerFieldView), propertyChanged: Update);

        /// <summary>
        /// No change callback is needed, because Command is read at tap time and does not affect
        /// what Update shows.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(PickerFieldView));

        public static readonly BindableProperty ClearCommandProperty = BindableProperty.Create(
            nameof(ClearCommand), typeof(ICommand), typeof(PickerFieldView), propertyChanged: Update);

        /// <summary>
        /// Only assigning a new ItemSource re-runs Update; items added to or removed from the same
        /// collection are not observed here.
        /// </summary>
        public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(
            nameof(ItemSource), typeof(IEnumerable), typeof(PickerFieldView), propertyChanged: Update);

        public static readonly BindableProperty HasUnderlineProperty = BindableProperty.Create(
            nameof(HasUnderline), typeof(bool), typeof(PickerFieldView), true, propertyChanged: Update);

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

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public ICommand ClearCommand
        {
            get => (ICommand)GetValue(ClearCommandProperty);
            set => SetValue(ClearCommandProperty, value);
        }

        public IEnumerable ItemSource
        {
            get => (IEnumerable)GetValue(ItemSourceProperty);
            set => SetValue(ItemSourceProperty, value);
        }

        public bool HasUnderline
        {
            get => (bool)GetValue(HasUnderlineProperty);
            set => SetValue(HasUnderlineProperty, value);
        }

        #endregion

        public PickerFieldView()
        {
            _titleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _valueLabel = new Label
            {
                FontSize = AppFontSize.Body,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            _icon = new ExtendedSvgCachedImage { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };
            // The 16-unit side margins line the underline up with the field's 16-unit horizontal
            // padding.
            _underline = new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue, Margin = new Thickness(16, 0) };

            var iconTap = new TapGestureRecognizer();
            // IsClearable is checked at tap time, so the icon runs the command that matches the
            // image it currently shows.
            iconTap.Tapped += (sender, args) => Execute(IsClearable ? ClearCommand : Command);
            _icon.GestureRecognizers.Add(iconTap);
            var fieldTap = new TapGestureRecognizer();
            fieldTap.Tapped += (sender, args) => Execute(Command);

            var field = new StackLayout
            {
                Padding = new Thickness(16, 12),
                Spacing = 4,
                Children =
                {
                    _titleLabel,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _valueLabel, _icon } }
                }
            };
            field.GestureRecognizers.Add(fieldTap);

            Content = new StackLayout { Spacing = 0, Children = { field, _underline } };
            Update(this, null, null);
        }

        /// <summary>
        /// Needs both a ClearCommand and a non-empty Value. Update and the icon tap both rely on
        /// this one rule.
        /// </summary>
        private bool IsClearable => ClearCommand != null && !string.IsNullOrEmpty(Value);

        private void Execute(ICommand command)
        {
            // BindingContext is the parameter for both calls. A null command or a false CanExecute
            // turns the tap into a no-op.
            if (command?.CanExecute(BindingContext) == true)
                command.Execute(BindingContext);
        }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (PickerFieldView)bindable;
            view._titleLabel.Text = view.Title;
            // An empty title is hidden so that the 4-unit spacing above the value line is not left
            // as a gap.
            view._titleLabel.IsVisible = !string.IsNullOrEmpty(view.Title);
            var hasValue = !string.IsNullOrEmpty(view.Value);
            // Example: Value null with Placeholder "Select" shows "Select" in CloudyBlue, while
            // Value "Paris" shows "Paris" in Navy.
            view._valueLabel.Text = hasValue ? view.Value : view.Placeholder;
            view._valueLabel.TextColor = hasValue ? AppColor.Navy : AppColor.CloudyBlue;
            view._icon.Source = view.IsClearable ? AppSvgImage.IcClear : AppSvgImage.IcChevronRight;
            // Skip(1).Any() is true only for two or more items and stops at the second, so a long
            // list is not fully enumerated. Example: a null ItemSource shows the icon; one item
            // hides it unless the field is clearable; three items show it.
            view._icon.IsVisible = view.IsClearable || view.ItemSource == null || view.ItemSource.Cast<object>().Skip(1).Any();
            view._underline.IsVisible = view.HasUnderline;
        }
    }
}
