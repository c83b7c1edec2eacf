using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// Base for calendar pages: picks how many months fit in a row from the device's font scale.
    /// </summary>
    public abstract class BaseCalendarViewModel : PageVM
    {
        protected BaseCalendarViewModel(
            IPlatformDeviceConfigurationService deviceService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            DefaultCalendarType = GetDefaultCalendarType(deviceService?.DisplayScaleFactor ?? 1);
        }

        public CalendarMonthsInRowType DefaultCalendarType { get; }

        /// <summary>
        /// Three months in a row at normal font size, two with enlarged fonts and one with the
        /// largest ones.
        /// </summary>
        public static CalendarMonthsInRowType GetDefaultCalendarType(double displayScaleFactor)
        {
            if (displayScaleFactor <= 1.0)
                return CalendarMonthsInRowType.Three;

            return displayScaleFactor <= 1.3 ? CalendarMonthsInRowType.Two : CalendarMonthsInRowType.One;
        }
    }
}
