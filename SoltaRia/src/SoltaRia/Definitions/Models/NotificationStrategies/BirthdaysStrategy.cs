/*
 * Handles a tapped birthdays push: if the payload names exactly one login it opens that employee's
 * details, otherwise it opens the birthdays list as root. The list is skipped when the last page
 * on the current navigation stack is already bound to a BirthdaysViewModel, so a repeated tap does
 * not navigate again.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Birthdays;
using System;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Enums.Push;
using DataModel.Push;
using DataModel.Definitions.Extensions;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class BirthdaysStrategy : IPushNotificationStrategy
    {
        private const string LOGINS = "logins";

        private readonly INavigationService _navigationService;

        public BirthdaysStrategy(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenBirthdays;

        public Func<object, Task> OnPushFailAction => null;

        public object GetPushFailParameter(PushNotificationData data) => null;

        public Task ExecuteAsync(PushNotificationData data)
        {
            if (TryGetEntityId(data, out var id))
            {
                return _navigationService.NavigateAsync(
                    PageType.EmployeeDetailsPage,
                    id,
                  isRoot: true);
            }

            if (_navigationService.GetCurrentPage()?.Navigation?.NavigationStack?.LastOrDefault()?.BindingContext is BirthdaysViewModel)
            {
                return Task.CompletedTask;
            }

            return _navigationService.NavigateAsync(
                PageType.Birthdays,
                isRoot: true);
        }

        private static bool TryGetEntityId(PushNotificationData data, out string id)
        {
            // The "logins" value is a JSON array of strings: ["user1"] gives id "user1", while
            // ["a","b"], [], [" "], a missing key or text that does not parse all return false and
            // lead to the list.
            if (data.Data != null && data.Data.TryGetValue(LOGINS, out var logins)
                && JsonExtensions.TryDeserializeObject<string[]>(logins, out var infoLogins)
                && infoLogins != null
                && infoLogins.Length == 1
                && !string.IsNullOrWhiteSpace(infoLogins[0]))
            {
                id = infoLogins[0];
                return true;
            }

            id = null;
            return false;
        }
    }
}
