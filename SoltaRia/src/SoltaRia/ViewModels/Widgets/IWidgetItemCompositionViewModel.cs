/*
 * A widget item that holds nested items in a collection that can be replaced.
 */
using System.Collections.ObjectModel;

namespace SoltaRia.ViewModels.Widgets
{
    public interface IWidgetItemCompositionViewModel : IWidgetItemViewModel
    {
        ObservableCollection<IWidgetItemViewModel> Items { get; set; }
    }
}
