/*
 * Bindable state for a widget's footer: a tappable label with its margin and an image, each
 * raising change notifications through ReactiveUI's Reactive attribute.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetFooterViewModel : BaseViewModel, IWidgetFooterViewModel
    {
        [Reactive]
        public ICommand TapCommand { get; set; }

        [Reactive]
        public string Label { get; set; }

        [Reactive]
        public Thickness LabelMargin { get; set; }

        [Reactive]
        public ImageSource Image { get; set; }
    }
}
