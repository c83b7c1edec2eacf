/*
 * Pairs a title label with a check box in a horizontal row and keeps the bindable IsChecked and
 * the box's own state in step in both directions. Taps anywhere on the row are handed to the box's
 * InternalTapCommand, and the view's IsEnabled is copied onto the box.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A row with a title and a check box; tapping anywhere on the row toggles IsChecked (two-way).
    /// </summary>
    public class CheckboxView : ContentView
    {
        private readonly Label _title;
        private readonly BaseCheckBox _checkBox;

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(CheckboxView),
            propertyChanged: (b, o, n) => ((CheckboxView)b)._title.Text = (string)n);

        /// <summary>
        /// Two-way so that changes from the box reach the binding. The CheckedChanged handler
        /// writes back the value IsChecked already holds, which raises no second propertyChanged.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(
            nameof(IsChecked), typeof(bool), typeof(CheckboxView), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((CheckboxView)b)._checkBox.IsChecked = (bool)n);

        public CheckboxView()
        {
            _title = new Label
            {
                TextColor = AppColor.Navy,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            _checkBox = new BaseCheckBox { VerticalOptions = LayoutOptions.Center };
            _checkBox.CheckedChanged += (s, e) => IsChecked = e.Value;

            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _title, _checkBox } };
            // The row forwards taps to the box's own command instead of changing IsChecked here.
            // Any resulting change to the box reaches IsChecked through the CheckedChanged handler
            // above.
            row.GestureRecognizers.Add(new TapGestureRecognizer { Command = _checkBox.InternalTapCommand });
            Content = row;
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // IsEnabled comes from VisualElement with no callback here, so this override is where
            // a change gets copied to the box.
            if (propertyName == IsEnabledProperty.PropertyName)
                _checkBox.IsEnabled = IsEnabled;
        }
    }
}
