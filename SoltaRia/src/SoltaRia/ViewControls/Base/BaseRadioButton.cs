using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// The app's radio button; Group is the name of the group in which only one button is checked.
    /// </summary>
    public class BaseRadioButton : RadioButton
    {
        public static readonly BindableProperty GroupProperty = BindableProperty.Create(
            nameof(Group), typeof(string), typeof(BaseRadioButton),
            propertyChanged: (b, o, n) => ((BaseRadioButton)b).GroupName = (string)n);

        // The label shown next to the button (RadioButton shows its Content as the label).
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(BaseRadioButton),
            propertyChanged: (b, o, n) => ((BaseRadioButton)b).Content = (string)n);

        public BaseRadioButton()
        {
            TextColor = AppColor.Navy;
        }

        public string Group
        {
            get => (string)GetValue(GroupProperty);
            set => SetValue(GroupProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
