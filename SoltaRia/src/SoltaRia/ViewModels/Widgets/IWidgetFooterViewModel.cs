/*
 * Describes a widget footer: a tap command, a label with its margin, and an image.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public interface IWidgetFooterViewModel
    {
        ICommand TapCommand { get; }

        string Label { get; }

        Thickness LabelMargin { get; }

        ImageSource Image { get; }
    }
}
