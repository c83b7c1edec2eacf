/*
 * Adds calendar events or reminders after checking permissions, and picks the path by platform. On
 * Android a reminder is saved as an ordinary event. On iOS the chooser lets the user choose
 * between an event and a reminder through an action sheet. If permission is not granted, every
 * path shows a snackbar and returns false instead of throwing.
 */
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions.Mobile;
using Plugin.Permissions.Abstractions;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;

namespace TalvoNex.Core.Services
{
    public class CalendarService : ICalendarService
    {
        #region [ Private Fields & Const ]

        private readonly IPlatformCalendarService _platformCalendarService;
        private readonly IDialogService _dialogService;
        private readonly IDebuggerService _debuggerService;

        private const string ADD_EVENT = "Событие в календарь";
        private const string ADD_REMINDER = "Напоминание";

        #endregion

        public CalendarService(IPlatformCalendarService platformCalendarService, IDialogService dialogService, IDebuggerService debuggerService)
        {
            _platformCalendarService = platformCalendarService;
            _dialogService = dialogService;
            _debuggerService = debuggerService;
        }

        #region [ Public Methods ]

        public async Task<bool> AddEvent(CalendarEventModel calendarEvent)
        {
            // Permission is checked before the null check, so a null event can still raise the
            // permission prompt; ArgumentNullException is thrown only after permission is granted.
            var result = await CrossPermissionsExtension.CheckAndRequestPermissionIfNeeded(Permission.Calendar);
            if (result != PermissionStatus.Granted)
            {
                _dialogService.ShowSnackbar("Проверьте настройки разрешения для приложения для добавления напоминаний", false, 5000);
                return false;
            }

            return await _platformCalendarService.AddEvent(calendarEvent ?? throw new ArgumentNullException(nameof(calendarEvent)));
        }

        public async Task<bool> AddReminder(CalendarEventModel calendarEvent)
        {
            // Android goes through AddEvent with the Calendar permission and shows no result
            // alert, unlike the reminder path below.
            if (DeviceInfo.Platform == DevicePlatform.Android)
                return await AddEvent(calendarEvent);

            var status = false;
            // Reminders need their own Reminders permission, separate from the Calendar
            // permission.
            var result = await CrossPermissionsExtension.CheckAndRequestPermissionIfNeeded(Permission.Reminders);
            if (result != PermissionStatus.Granted)
            {
                _dialogService.ShowSnackbar("Проверьте настройки разрешения для приложения для добавления напоминаний", false, 5000);
                return false;
            }

            status = await _platformCalendarService.AddReminder(calendarEvent ?? throw new ArgumentNullException(nameof(calendarEvent)));

            // Only this path tells the user the outcome; AddEvent leaves feedback to its callers.
            _dialogService.ShowPlatformShortAlert(status ? "Напоминание добавлено" : "Не удалось добавить напоминание");
            return status;
        }

        public async Task<bool> AddEventWithChooser(CalendarEventModel calendarEvent)
        {
            // Other platforms skip the chooser and add an event directly.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // The sheet returns the text of the chosen button, which is matched against the
                // same constants used as labels, so changing a constant changes the button and its
                // case together.
                var result = await _dialogService.DisplayActionSheet("Выберите, как бы Вы хотели сохранить событие", "Отмена", null, ADD_EVENT, ADD_REMINDER);
                switch (result)
                {
                    case ADD_EVENT:
                        return await AddEvent(calendarEvent);
                    case ADD_REMINDER:
                        return await AddReminder(calendarEvent);
                    // Cancelling or dismissing the sheet returns false, as nothing was added.
                    default:
                        return false;
                }
            }
            else
            {
                return await AddEvent(calendarEvent);
            }
        }

        #endregion
    }
}
