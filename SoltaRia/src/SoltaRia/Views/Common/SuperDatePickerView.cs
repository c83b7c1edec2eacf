/*
 * Lays an invisible date picker and a visible row of labels and icons in the same Grid cell. Taps
 * on the row are routed to the hidden picker by FocusElementBehavior, and a selection writes back
 * into Date. Changes to Date, Title, Placeholder, IsNullable, IsRequired and HasUnderline all run
 * the static Update, which redraws the row and copies Date into the picker; MinimumDate and
 * MaximumDate go straight to the picker instead. The clear icon only sets Date to null, so the
 * placeholder returns while the picker keeps its last date.
 */
using System;
using SoltaRia.Behaviors;
using SoltaRia.ViewControls.Extended;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled date field: shows Date (or Placeholder) and opens a date picker on tap. Date is two-way and
    /// may be null; with IsNullable a clear icon resets it to null. IsRequired marks the title with '*'.
    /// </summary>
    public class SuperDatePickerView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly Label _valueLabel;
        private readonly BaseDatePicker _datePicker;
        private readonly ExtendedSvgCachedImage _clearIcon;
        private readonly BoxView _underline;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(SuperDatePickerView), propertyChanged: Update);

        /// <summary>
        /// Two-way by default, so picked and cleared dates reach the bound source without an
        /// explicit mode.
        /// </summary>
        public static readonly BindableProperty DateProperty = BindableProperty.Create(
            nameof(Date), typeof(DateTime?), typeof(SuperDatePickerView), defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: Update);

        /// <summary>
        /// These defaults are never pushed to the picker, since defaults raise no callback; the
        /// picker keeps its own limits until a value is set here.
        /// </summary>
        public static readonly BindableProperty MinimumDateProperty = BindableProperty.Create(
            nameof(MinimumDate), typeof(DateTime), typeof(SuperDatePickerView), new DateTime(1900, 1, 1),
            propertyChanged: (b, o, n) => ((SuperDatePickerView)b)._datePicker.MinimumDate = (DateTime)n);

        public static readonly BindableProperty MaximumDateProperty = BindableProperty.Create(
            nameof(MaximumDate), typeof(DateTime), typeof(SuperDatePickerView), new DateTime(2100, 12, 31),
            propertyChanged: (b, o, n) => ((SuperDatePickerView)b)._datePicker.MaximumDate = (DateTime)n);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(SuperDatePickerView), propertyChanged: Update);

        /// <summary>
        /// True by default, so the clear icon appears once a date is set unless this is switched
        /// off.
        /// </summary>
        public static readonly BindableProperty IsNullableProperty = BindableProperty.Create(
            nameof(IsNullable), typeof(bool), typeof(SuperDatePickerView), true, propertyChanged: Update);

        public static readonly BindableProperty IsRequiredProperty = BindableProperty.Create(
            nameof(IsRequired), typeof(bool), typeof(SuperDatePickerView), false, propertyChanged: Update);

        public static readonly BindableProperty HasUnderlineProperty = BindableProperty.Create(
            nameof(HasUnderline), typeof(bool), typeof(SuperDatePickerView), true, propertyChanged: Update);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public DateTime? Date
        {
            get => (DateTime?)GetValue(DateProperty);
            set => SetValue(DateProperty, value);
        }

        public DateTime MinimumDate
        {
            get => (DateTime)GetValue(MinimumDateProperty);
            set => SetValue(MinimumDateProperty, value);
        }

        public DateTime MaximumDate
        {
            get => (DateTime)GetValue(MaximumDateProperty);
            set => SetValue(MaximumDateProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public bool IsNullable
        {
            get => (bool)GetValue(IsNullableProperty);
            set => SetValue(IsNullableProperty, value);
        }

        public bool IsRequired
        {
            get => (bool)GetValue(IsRequiredProperty);
            set => SetValue(IsRequiredProperty, value);
        }

        public bool HasUnderline
        {
            get => (bool)GetValue(HasUnderlineProperty);
            set => SetValue(HasUnderlineProperty, value);
        }

        #endregion

        public SuperDatePickerView()
        {
            _titleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _valueLabel = new Label { FontSize = AppFontSize.Body, LineBreakMode = LineBreakMode.TailTruncation };
            // Opacity 0 rather than IsVisible false keeps the picker in the layout, able to take
            // focus, underneath the visible row.
            _datePicker = new BaseDatePicker { Opacity = 0 };
            _datePicker.DateSelected += (sender, args) => Date = args.NewDate;
            _clearIcon = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcClear,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };
            var clearTap = new TapGestureRecognizer();
            // Setting null runs Update, which hides this icon and shows Placeholder in the pale
            // color.
            clearTap.Tapped += (sender, args) => Date = null;
            _clearIcon.GestureRecognizers.Add(clearTap);
            var calendarIcon = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcCalendar,
                TintColor = AppColor.CloudyBlue,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };
            _underline = new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue };

            var field = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { _valueLabel, _clearIcon, calendarIcon }
            };
            _valueLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            var tapArea = new StackLayout { Padding = new Thickness(16, 12), Spacing = 4, Children = { _titleLabel, field } };
            tapArea.Behaviors.Add(new FocusElementBehavior { ElementToFocus = _datePicker });

            // Both children sit in the Grid's single cell; the picker is added first, so the
            // visible stack is drawn over it.
            Content = new Grid
            {
                RowSpacing = 0,
                Children = { _datePicker, new StackLayout { Spacing = 0, Children = { tapArea, _underline } } }
            };
            // Sets the starting state: with Date null this shows Placeholder, hides the clear icon
            // and shows the underline.
            Update(this, null, null);
        }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SuperDatePickerView)bindable;
            // Example: Title "Start" with IsRequired gives "Start*". Visibility tests Title
            // itself, so a null Title hides the label even when IsRequired would add the star.
            view._titleLabel.Text = view.IsRequired ? $"{view.Title}*" : view.Title;
            view._titleLabel.IsVisible = !string.IsNullOrEmpty(view.Title);
            // A null Date falls back to Placeholder, which may itself be null and leave the label
            // empty.
            view._valueLabel.Text = view.Date?.ToString("dd MMMM yyyy") ?? view.Placeholder;
            view._valueLabel.TextColor = view.Date.HasValue ? AppColor.Navy : AppColor.CloudyBlue;
            view._clearIcon.IsVisible = view.IsNullable && view.Date.HasValue;
            view._underline.IsVisible = view.HasUnderline;
            // DateTime can't be null, so a cleared Date leaves the picker on its last date.
            // Setting the picker may raise DateSelected, which writes an equal value back to Date;
            // an equal value raises no further change, so the round trip stops there.
            if (view.Date.HasValue)
                view._datePicker.Date = view.Date.Value;
        }
    }
}
