using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// One picked value (a string) of a multi-value picker field, shown as a rounded tag.
    /// </summary>
    public class PickerMultiValueFieldPickedView : ContentView
    {
        public PickerMultiValueFieldPickedView()
        {
            var label = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.Navy };
            label.SetBinding(Label.TextProperty, ".");
            Padding = new Thickness(0, 0, 8, 8);
            Content = new Frame
            {
                HasShadow = false,
                CornerRadius = 8,
                Padding = new Thickness(8, 4),
                BackgroundColor = AppColor.PaleGray,
                Content = label
            };
        }
    }
}
