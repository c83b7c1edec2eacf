/*
 * Stores per-page order and visibility for widgets in key-value preferences. Keys are built from
 * the page type name and widget Id, for example "widget-order:<page>@<id>". A missing order reads
 * as 0 and a missing visibility as true. ApplyPreferences drops hidden widgets and sorts the rest
 * by stored order. OrderBy is stable, so widgets with equal order, such as all defaults, keep
 * their input order. The query is deferred, so preferences are read each time the result is
 * enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;

namespace SoltaRia.Services
{
    public class WidgetsPreferencesService : IWidgetsPreferencesService
    {
        private readonly IPreferencesService _preferencesService;

        public WidgetsPreferencesService(IPreferencesService preferencesService)
        {
            _preferencesService = preferencesService;
        }

        public int GetWidgetOrder(PageType pageType, IWidgetViewModel widget)
        {
            return _preferencesService.Get(GetOrderPreferenceKey(pageType, widget), 0);
        }

        public void SetWidgetOrder(PageType pageType, IWidgetViewModel widget, int order)
        {
            _preferencesService.Set(GetOrderPreferenceKey(pageType, widget), order);
        }

        public bool GetWidgetVisibility(PageType pageType, IWidgetViewModel widget)
        {
            return _preferencesService.Get(GetVisibilityPreferenceKey(pageType, widget), true);
        }

        public void SetWidgetVisibility(PageType pageType, IWidgetViewModel widget, bool isVisible)
        {
            _preferencesService.Set(GetVisibilityPreferenceKey(pageType, widget), isVisible);
        }

        public IEnumerable<TWidgetViewModel> ApplyPreferences<TWidgetViewModel>(
            PageType pageType,
            IEnumerable<TWidgetViewModel> widgetCollection)
            where TWidgetViewModel : IWidgetViewModel
        {
            return widgetCollection
                .Where(widget => GetWidgetVisibility(pageType, widget))
                .OrderBy(widget => GetWidgetOrder(pageType, widget));
        }

        private static string GetVisibilityPreferenceKey(PageType pageType, IWidgetViewModel widget)
        {
            return $"widget-visibility:{pageType}@{widget.Id}";
        }

        private static string GetOrderPreferenceKey(PageType pageType, IWidgetViewModel widget)
        {
            return $"widget-order:{pageType}@{widget.Id}";
        }
    }
}
