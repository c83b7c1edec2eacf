using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public interface IWidgetItemViewModel
    {
        DataTemplate Template { get; }

        string Subtitle { get; set; }

        bool AnyDataLoaded { get; set; }

        object TapCommandParameter { get; set; }

        void OnWidgetRefreshFinished();

        Task RefreshAsync(bool forceRefresh);
    }
}
