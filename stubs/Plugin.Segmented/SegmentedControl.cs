// Stand-in for the Plugin.Segmented package (not served here): only the members this app uses.
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Plugin.Segmented.Control
{
    /// <summary>
    /// A row of segments (Children) of which one is selected (SelectedSegment, its index). Selecting
    /// another segment (on a phone, or a host setting SelectedSegment) runs SegmentSelectedCommand
    /// with the new index. The colours and font size are only held.
    /// </summary>
    public class SegmentedControl : View
    {
        #region -- Properties --

        public static readonly BindableProperty ChildrenProperty = BindableProperty.Create(
            nameof(Children), typeof(IList<SegmentedControlOption>), typeof(SegmentedControl), null,
            defaultValueCreator: bindable => new List<SegmentedControlOption>());

        public static readonly BindableProperty SelectedSegmentProperty = BindableProperty.Create(
            nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0, BindingMode.TwoWay,
            propertyChanged: OnSelectedSegmentChanged);

        public static readonly BindableProperty SegmentSelectedCommandProperty = BindableProperty.Create(
            nameof(SegmentSelectedCommand), typeof(ICommand), typeof(SegmentedControl), null);

        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(
            nameof(TintColor), typeof(Color), typeof(SegmentedControl), Color.Default);

        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(
            nameof(SelectedTextColor), typeof(Color), typeof(SegmentedControl), Color.Default);

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
            nameof(FontSize), typeof(double), typeof(SegmentedControl), -1d);

        public IList<SegmentedControlOption> Children
        {
            get => (IList<SegmentedControlOption>)GetValue(ChildrenProperty);
            set => SetValue(ChildrenProperty, value);
        }

        public int SelectedSegment
        {
            get => (int)GetValue(SelectedSegmentProperty);
            set => SetValue(SelectedSegmentProperty, value);
        }

        public ICommand SegmentSelectedCommand
        {
            get => (ICommand)GetValue(SegmentSelectedCommandProperty);
            set => SetValue(SegmentSelectedCommandProperty, value);
        }

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        public Color SelectedTextColor
        {
            get => (Color)GetValue(SelectedTextColorProperty);
            set => SetValue(SelectedTextColorProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        #endregion

        #region -- Overrides --

        /// <summary>The segments take the control's binding context, so that their texts can be bound.</summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var option in Children ?? new List<SegmentedControlOption>())
            {
                SetInheritedBindingContext(option, BindingContext);
            }
        }

        #endregion

        #region -- Private helpers --

        private static void OnSelectedSegmentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var command = ((SegmentedControl)bindable).SegmentSelectedCommand;
            if (command != null && command.CanExecute(newValue))
            {
                command.Execute(newValue);
            }
        }

        #endregion
    }
}
