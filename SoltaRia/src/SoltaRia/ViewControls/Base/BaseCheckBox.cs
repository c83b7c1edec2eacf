using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// The app's check box, in the app's accent colour. InternalTapCommand toggles it, so a whole row around it
    /// can act as the tap area.
    /// </summary>
    public class BaseCheckBox : CheckBox
    {
        public BaseCheckBox()
        {
            Color = AppColor.Blue;
            InternalTapCommand = new Command(() =>
            {
                if (IsEnabled)
                    IsChecked = !IsChecked;
            });
        }

        public ICommand InternalTapCommand { get; }
    }
}
