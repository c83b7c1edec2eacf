using SoltaRia.ViewModels.Widgets;

namespace SoltaRia.ViewModels.Directory
{
    /// <summary>
    /// A directory widget that also exposes its own IsEnabled flag.
    /// </summary>
    public interface IDirectoryWidgetViewModel : IWidgetViewModel
    {
        bool IsEnabled { get; }
    }
}
