/*
 * Describes a whole widget: its id, title, visibility, busy and loaded flags, a context action,
 * its items, an optional footer, and a refresh.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public interface IWidgetViewModel
    {
        string Id { get; }

        CornerRadius CornerRadius { get; set; }

        bool IsVisible { get; }

        string Title { get; }

        bool IsBusy { get; }

        bool AnyDataLoaded { get; }

        string ContextActionText { get; }

        ICommand ContextActionCommand { get; }

        ObservableCollection<IWidgetItemViewModel> Items { get; }

        IWidgetFooterViewModel Footer { get; }

        Thickness ContentPadding { get; }

        /// <summary>
        /// Callers that omit the flag get a refresh that is not forced.
        /// </summary>
        Task RefreshAsync(bool forceRefresh = false);
    }
}
