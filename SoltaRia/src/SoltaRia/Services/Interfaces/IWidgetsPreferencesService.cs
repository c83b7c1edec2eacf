/*
 * Keeps widget layout per page type: for each widget, an order number and a visibility flag, each
 * with its own getter and setter.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Widgets;

namespace SoltaRia.Services.Interfaces
{
    public interface IWidgetsPreferencesService
    {
        int GetWidgetOrder(PageType pageType, IWidgetViewModel widget);

        void SetWidgetOrder(PageType pageType, IWidgetViewModel widget, int order);

        bool GetWidgetVisibility(PageType pageType, IWidgetViewModel widget);

        void SetWidgetVisibility(PageType pageType, IWidgetViewModel widget, bool isVisible);
    }
}
