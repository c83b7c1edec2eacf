/*
 * Hides notification-setting switches for features that the mobile application config has turned
 * off. Apply runs five independent checks against the config's access list. Each failed check
 * removes the first switch view model of the matching notification type from the observable
 * collection, which is edited in place and returned.
 */
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Profile;
using System.Collections.ObjectModel;
using System.Linq;
using DataModel.Enums.Approval;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    public class NotificationSettingsItemRules : ICollectionRules<ObservableCollection<ProfileSettingsSwitchViewModel>>
    {
        private readonly IMobileApplicationConfigService _config;

        public NotificationSettingsItemRules(IMobileApplicationConfigService config)
        {
            _config = config;
        }

        public ObservableCollection<ProfileSettingsSwitchViewModel> Apply(ObservableCollection<ProfileSettingsSwitchViewModel> collection)
        {
            if (!_config.AccessList.NewsEnabled)
            {
                collection.TryRemove(collection.FirstOrDefault(item => item.NotificationType == ProfileSettingsNotificationType.AllNews));
            }

            if (!_config.AccessList.ToDoListEnabled)
            {
                collection.TryRemove(collection.FirstOrDefault(item => item.NotificationType == ProfileSettingsNotificationType.AllToDoList));
            }

            if (!_config.AccessList.RemedyEnabled)
            {
                collection.TryRemove(collection.FirstOrDefault(item => item.NotificationType == ProfileSettingsNotificationType.Remedy));
            }

            // IMS approval notifications need approvals enabled, a non-null Approvals list and IMS
            // among its systems, and the short-circuit order keeps Any from running on a null
            // list; approvals enabled with a list of only other systems still removes the switch.
            if (!_config.AccessList.ApprovalsEnabled || _config.AccessList.Approvals is null
                                                     || !_config.AccessList.Approvals.Any(service => service == SystemType.IMS))
            {
                collection.TryRemove(collection.FirstOrDefault(item => item.NotificationType == ProfileSettingsNotificationType.ImsApprovals));
            }

            if (!_config.AccessList.BirthdaysEnabled)
            {
                collection.TryRemove(collection.FirstOrDefault(item => item.NotificationType == ProfileSettingsNotificationType.Birthdays));
            }

            return collection;
        }
    }
}
