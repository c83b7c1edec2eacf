/*
 * A plain settable bundle of tap command, title, description, image and color describing one
 * colored menu entry.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class ColoredMenuItemViewModel : BaseViewModel
    {
        public ICommand TapCommand { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public ImageSource Image { get; set; }

        public Color Color { get; set; }
    }
}
