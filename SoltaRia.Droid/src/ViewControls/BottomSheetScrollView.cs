using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A scroll view inside a bottom sheet: while scrolling is off it lets the touches through, so
    /// the sheet itself is dragged.
    /// </summary>
    public class BottomSheetScrollView : ScrollView
    {
        public static readonly BindableProperty IsScrollEnabledProperty = BindableProperty.Create(
            nameof(IsScrollEnabled), typeof(bool), typeof(BottomSheetScrollView), true);

        public bool IsScrollEnabled
        {
            get => (bool)GetValue(IsScrollEnabledProperty);
            set => SetValue(IsScrollEnabledProperty, value);
        }
    }
}
