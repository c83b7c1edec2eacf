using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A radio mark that only shows IsChecked (the row around it takes the tap) and is drawn in the
    /// accent colour while checked.
    /// </summary>
    public class HighlightRadioButton : RadioButton
    {
        public HighlightRadioButton()
        {
            InputTransparent = true;
            UpdateColor();
            CheckedChanged += (sender, args) => UpdateColor();
        }

        private void UpdateColor()
        {
            BorderColor = IsChecked ? AppColor.Blue : AppColor.CloudyBlue;
        }
    }
}
