/*
 * Draws a two-thumb range picker from two stacked Xamarin.Forms sliders below a row of two value
 * labels. A drag flows from a slider's ValueChanged into LowerValue or UpperValue after snapping
 * and enforcing the minimum gap. Every bindable change flows back through Update, which resyncs
 * both sliders, their enabled states and the labels. The _isUpdating flag breaks the loop this
 * would create: slider values written inside Update raise ValueChanged, which returns early while
 * the flag is set.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A range picker between MinimumValue and MaximumValue with a lower and an upper value (both two-way).
    /// Values snap to StepValue and stay at least MinimumDifferenceValue apart; a freezed end cannot be moved.
    /// The labels show the values through LabelValueConverter; the upper label shows only while the upper value
    /// is below the maximum, unless IsUpperLabelAlwaysVisible.
    /// </summary>
    public class BaseRangeSlider : ContentView
    {
        private readonly Slider _lowerSlider;
        private readonly Slider _upperSlider;
        private readonly Label _lowerLabel;
        private readonly Label _upperLabel;
        /// <summary>
        /// This flag is true only while Update runs. It stops Update from re-entering itself and
        /// keeps the slider handlers from treating Update's own writes as user input.
        /// </summary>
        private bool _isUpdating;

        #region -- Bindable properties --

        public static readonly BindableProperty MinimumValueProperty = BindableProperty.Create(
            nameof(MinimumValue), typeof(double), typeof(BaseRangeSlider), 0d, propertyChanged: OnRangeChanged);

        public static readonly BindableProperty MaximumValueProperty = BindableProperty.Create(
            nameof(MaximumValue), typeof(double), typeof(BaseRangeSlider), 1d, propertyChanged: OnRangeChanged);

        public static readonly BindableProperty LowerValueProperty = BindableProperty.Create(
            nameof(LowerValue), typeof(double), typeof(BaseRangeSlider), 0d, BindingMode.TwoWay, propertyChanged: OnRangeChanged);

        public static readonly BindableProperty UpperValueProperty = BindableProperty.Create(
            nameof(UpperValue), typeof(double), typeof(BaseRangeSlider), 1d, BindingMode.TwoWay, propertyChanged: OnRangeChanged);

        /// <summary>
        /// StepValue and MinimumDifferenceValue have no change callback. They affect only later
        /// drags and do not re-snap the current values.
        /// </summary>
        public static readonly BindableProperty StepValueProperty = BindableProperty.Create(
            nameof(StepValue), typeof(double), typeof(BaseRangeSlider), 0d);

        public static readonly BindableProperty MinimumDifferenceValueProperty = BindableProperty.Create(
            nameof(MinimumDifferenceValue), typeof(double), typeof(BaseRangeSlider), 0d);

        public static readonly BindableProperty IsLowerFreezedProperty = BindableProperty.Create(
            nameof(IsLowerFreezed), typeof(bool), typeof(BaseRangeSlider), false, propertyChanged: OnRangeChanged);

        public static readonly BindableProperty IsUpperFreezedProperty = BindableProperty.Create(
            nameof(IsUpperFreezed), typeof(bool), typeof(BaseRangeSlider), false, propertyChanged: OnRangeChanged);

        public static readonly BindableProperty IsUpperLabelAlwaysVisibleProperty = BindableProperty.Create(
            nameof(IsUpperLabelAlwaysVisible), typeof(bool), typeof(BaseRangeSlider), false, propertyChanged: OnRangeChanged);

        public double MinimumValue
        {
            get => (double)GetValue(MinimumValueProperty);
            set => SetValue(MinimumValueProperty, value);
        }

        public double MaximumValue
        {
            get => (double)GetValue(MaximumValueProperty);
            set => SetValue(MaximumValueProperty, value);
        }

        public double LowerValue
        {
            get => (double)GetValue(LowerValueProperty);
            set => SetValue(LowerValueProperty, value);
        }

        public double UpperValue
        {
            get => (double)GetValue(UpperValueProperty);
            set => SetValue(UpperValueProperty, value);
        }

        public double StepValue
        {
            get => (double)GetValue(StepValueProperty);
            set => SetValue(StepValueProperty, value);
        }

        public double MinimumDifferenceValue
        {
            get => (double)GetValue(MinimumDifferenceValueProperty);
            set => SetValue(MinimumDifferenceValueProperty, value);
        }

        public bool IsLowerFreezed
        {
            get => (bool)GetValue(IsLowerFreezedProperty);
            set => SetValue(IsLowerFreezedProperty, value);
        }

        public bool IsUpperFreezed
        {
            get => (bool)GetValue(IsUpperFreezedProperty);
            set => SetValue(IsUpperFreezedProperty, value);
        }

        public bool IsUpperLabelAlwaysVisible
        {
            get => (bool)GetValue(IsUpperLabelAlwaysVisibleProperty);
            set => SetValue(IsUpperLabelAlwaysVisibleProperty, value);
        }

        /// <summary>
        /// This is a plain property, not a bindable one. Setting it does not refresh the labels
        /// until the next Update.
        /// </summary>
        public IValueConverter LabelValueConverter { get; set; }

        #endregion

        public BaseRangeSlider()
        {
            _lowerLabel = new Label { TextColor = AppColor.Navy, HorizontalOptions = LayoutOptions.Start };
            _upperLabel = new Label { TextColor = AppColor.Navy, HorizontalOptions = LayoutOptions.EndAndExpand };
            _lowerSlider = new Slider { MinimumTrackColor = AppColor.Blue };
            _upperSlider = new Slider { MinimumTrackColor = AppColor.Blue };

            _lowerSlider.ValueChanged += (s, e) =>
            {
                if (_isUpdating)
                    return;

                // The snapped value is capped at UpperValue minus the gap. Example: with upper 80
                // and gap 10, a drag to 95 gives 70. The LowerValue change then runs Update, which
                // pulls the thumb back to 70.
                LowerValue = Math.Min(Snap(e.NewValue), UpperValue - MinimumDifferenceValue);
                // This call is needed when the clamped value equals the current LowerValue. No
                // property change fires then, and without it the thumb would stay where it was
                // dragged.
                Update();
            };
            _upperSlider.ValueChanged += (s, e) =>
            {
                if (_isUpdating)
                    return;

                // This mirrors the lower handler: the snapped value is raised to at least
                // LowerValue plus the gap.
                UpperValue = Math.Max(Snap(e.NewValue), LowerValue + MinimumDifferenceValue);
                Update();
            };

            Content = new StackLayout
            {
                Spacing = 4,
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _lowerLabel, _upperLabel } },
                    _lowerSlider,
                    _upperSlider
                }
            };
            Update();
        }

        #region -- Private helpers --

        private static void OnRangeChanged(BindableObject bindable, object oldValue, object newValue) =>
            ((BaseRangeSlider)bindable).Update();

        private double Snap(double value)
        {
            // A zero or negative step turns snapping off.
            if (StepValue <= 0)
                return value;

            // Rounds to the nearest step counted from MinimumValue, not from zero. Example:
            // minimum 5, step 10, value 23 gives 5 + round(1.8) * 10 = 25. Math.Round defaults to
            // rounding halves to even, so an exact midpoint goes to the even step count.
            return MinimumValue + Math.Round((value - MinimumValue) / StepValue) * StepValue;
        }

        private void Update()
        {
            if (_isUpdating)
                return;

            _isUpdating = true;
            // Keeps the sliders' maximum strictly above MinimumValue even when MaximumValue is
            // equal or lower. Example: minimum and maximum both 0 give 1e-9; both 500 give 500 +
            // 500 * 1e-9 = 500.0000005.
            var maximum = Math.Max(MaximumValue, MinimumValue + Math.Max(Math.Abs(MinimumValue), 1) * 1e-9);
            foreach (var slider in new[] { _lowerSlider, _upperSlider })
            {
                // The slider refuses a minimum above its current maximum, so the order of the two depends on
                // the direction of the change.
                if (MinimumValue >= slider.Maximum)
                {
                    // The range is moving up past the current maximum, so the maximum is raised
                    // first and the new minimum then lands below it.
                    slider.Maximum = maximum;
                    slider.Minimum = MinimumValue;
                }
                else
                {
                    // The new minimum is already below the current maximum, so it can go first.
                    // The padded maximum is then above it by construction.
                    slider.Minimum = MinimumValue;
                    slider.Maximum = maximum;
                }
            }

            // Only the thumbs are clamped into the range. LowerValue and UpperValue stay as bound,
            // and the labels show the unclamped numbers.
            _lowerSlider.Value = Math.Max(MinimumValue, Math.Min(maximum, LowerValue));
            _upperSlider.Value = Math.Max(MinimumValue, Math.Min(maximum, UpperValue));
            _lowerSlider.IsEnabled = !IsLowerFreezed;
            _upperSlider.IsEnabled = !IsUpperFreezed;
            _lowerLabel.Text = FormatValue(LowerValue);
            _upperLabel.Text = FormatValue(UpperValue);
            // This compares against MaximumValue, not the padded maximum, so an upper value at or
            // beyond the maximum hides its label.
            _upperLabel.IsVisible = IsUpperLabelAlwaysVisible || UpperValue < MaximumValue;
            _isUpdating = false;
        }

        /// <summary>
        /// Falls back to the current-culture number when no converter is set or the converter
        /// returns null. The converter parameter passed is always null.
        /// </summary>
        private string FormatValue(double value) =>
            LabelValueConverter?.Convert(value, typeof(string), null, CultureInfo.CurrentCulture)?.ToString()
            ?? value.ToString(CultureInfo.CurrentCulture);

        #endregion
    }
}
