using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// One tab of a BaseTabsControl; only its Text is shown.
    /// </summary>
    public class BaseTabsControlOption : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(BaseTabsControlOption));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
