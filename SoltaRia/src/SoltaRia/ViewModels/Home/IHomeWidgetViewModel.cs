using SoltaRia.ViewModels.Widgets;

namespace SoltaRia.ViewModels.Home
{
    /// <summary>
    /// Widget view model that adds the IsEnabled flag on top of IWidgetViewModel.
    /// </summary>
    public interface IHomeWidgetViewModel : IWidgetViewModel
    {
        bool IsEnabled { get; }
    }
}
