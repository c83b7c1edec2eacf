/*
 * Widget item that holds a collection of child widget items and is refreshed through a
 * caller-supplied action typed to the composition interface.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetItemCompositionViewModel : WidgetItemViewModel, IWidgetItemCompositionViewModel
    {
        public WidgetItemCompositionViewModel(
            Func<IWidgetItemCompositionViewModel, bool, CancellationToken, Task> refreshAction)
            : base(null, null, (vm, forceRefresh, token) => refreshAction((IWidgetItemCompositionViewModel)vm, forceRefresh, token))
        {
        }

        [Reactive]
        public ObservableCollection<IWidgetItemViewModel> Items { get; set; }
    }
}
