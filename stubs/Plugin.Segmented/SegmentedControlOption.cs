// Stand-in for the Plugin.Segmented package (not served here): only the members this app uses.
using Xamarin.Forms;

namespace Plugin.Segmented.Control
{
    /// <summary>
    /// One segment of a SegmentedControl.
    /// </summary>
    public class SegmentedControlOption : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(SegmentedControlOption), null);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
