/*
 * Holds one topic's row on the to-do list notification settings page: a title, the channel
 * checkboxes and an optional button group.
 */
using System.Collections.Generic;
using DataModel.Enums.Notifications;
using SoltaRia.Definitions;
using SoltaRia.ViewModels.Common;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Profile.NotificationsSettings
{
    public class ToDoListNotificationsSettingsGroupViewModel : BaseViewModel
    {
        public ToDoListNotificationsSettingsGroupViewModel(NotificationTopicType topic, IEnumerable<CheckboxViewModel> checkboxes, StateButtonsGroupViewModel stateButtonsGroup)
        {
            // The settings page maps this description back to its topic by comparing descriptions.
            Title = topic.GetEnumDescription();

            Checkboxes = checkboxes;
            StateButtonsGroup = stateButtonsGroup;
        }

        public string Title { get; }

        public IEnumerable<CheckboxViewModel> Checkboxes { get; }

        public StateButtonsGroupViewModel StateButtonsGroup { get; } 
    }
}
