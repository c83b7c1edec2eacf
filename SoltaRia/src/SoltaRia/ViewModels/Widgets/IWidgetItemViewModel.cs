/*
 * Describes one widget row: its template, its texts, a badge and its colors, a tail type, and a
 * tap command with a parameter. It can also be refreshed and told when the widget's refresh has
 * finished.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public interface IWidgetItemViewModel : INotifyPropertyChanged
    {
        DataTemplate Template { get; }

        string Title { get; set; }

        string Subtitle { get; set; }

        /// <summary>
        /// Chooses among None, Badge and Chevron for the right end of the row.
        /// </summary>
        WidgetItemViewModelTailType TailType { get; set; }

        string BadgeText { get; set; }

        Color BadgeColor { get; set; }

        Color BadgeTextColor { get; set; }

        ICommand TapCommand { get; set; }

        bool AnyDataLoaded { get; set; }

        object TapCommandParameter { get; set; }

        void OnWidgetRefreshFinished();

        Task RefreshAsync(bool forceRefresh);
    }
}
