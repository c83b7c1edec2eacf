/*
 * Pairs a widget with the command for its preference action and a bindable visibility flag.
 */
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetPreferenceViewModel : BaseViewModel
    {
        public WidgetPreferenceViewModel(
            IWidgetViewModel widget,
            ICommand actionTapCommand,
            bool isVisible = true)
        {
            Widget = widget;
            ActionTapCommand = actionTapCommand;
            // Defaults to visible. IsVisible stays settable afterwards with [Reactive] change
            // notification.
            IsVisible = isVisible;
        }

        public IWidgetViewModel Widget { get; }

        public ICommand ActionTapCommand { get; }

        [Reactive]
        public bool IsVisible { get; set; }
    }
}
