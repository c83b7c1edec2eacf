/*
 * Holds one bullet row's formatted text and the command, with its parameter, run on tap.
 */
using System.Windows.Input;

using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public class BulletItemViewModel
    {
        public ICommand TapCommand { get; set; }

        public object TapCommandParameter { get; set; }

        public FormattedString Text { get; set; }
    }
}
