/*
 * Edits which to-do list notification topics are delivered by push and by email. Prepare takes the
 * current subscriptions and a success callback from the link. It builds one group of push and
 * email checkboxes per topic, plus a second, separate copy kept as the baseline. Each checkbox
 * change re-raises IsChanged, which compares the two copies. Saving turns the checked boxes into
 * subscription requests and sends them in one call; on success, the sent requests become the new
 * subscriptions and baseline before the callback receives them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using AutoMapper;
using DataModel.Enums.Notifications;
using DataModel.Requests.Notifications;
using DataModel.Responses.Notifications;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Comparers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms.Internals;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Profile.NotificationsSettings
{
    public class ToDoListNotificationsSettingsViewModel : PageVM
    {
        private readonly INotificationLogic _notificationLogic;
        private readonly IMapper _mapper;

        public ICommand SaveChangesCommand { get; }

        private Action<IEnumerable<NotificationSubscriptionRequest>> _onSuccessChange;
        /// <summary>
        /// Holds the subscriptions received from the link and is replaced by the sent requests
        /// after each successful save. GetNotificationGroupsFromSubscriptions reads it to decide
        /// which boxes start checked.
        /// </summary>
        private List<NotificationSubscriptionResponse> _subscriptions;
        /// <summary>
        /// Baseline of unedited groups, built as instances separate from NotificationsGroups, so
        /// checking a box changes only the displayed set.
        /// </summary>
        private IEnumerable<ToDoListNotificationsSettingsGroupViewModel> _oldNotificationsGroups;

        public ToDoListNotificationsSettingsViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            INotificationLogic notificationLogic,
            IMapper mapper) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            _notificationLogic = notificationLogic;
            _mapper = mapper;

            SaveChangesCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    List<NotificationSubscriptionRequest> requests = new List<NotificationSubscriptionRequest>();

                    // The request set replaces the whole subscription list. Existing news
                    // subscriptions are added again on every channel so that saving here does not
                    // drop them.
                    requests.AddRange(_subscriptions.Where(x => x.Topic == NotificationTopicType.News.ToString())
                        .Select(x => new NotificationSubscriptionRequest(x.Topic, x.Channel)));
                    
                    // Must hold the same topics as GetNotificationGroupsFromSubscriptions, because
                    // group titles are matched against these.
                    IEnumerable<NotificationTopicType> todolistTopics =
                        new List<NotificationTopicType>
                        {
                            NotificationTopicType.ToDoListNewReportFromSubordinate,
                            NotificationTopicType.ToDoListReportNewManagerComment,
                            NotificationTopicType.ToDoListNewIssueFromManager
                        };

                    // Only groups with at least one checked box contribute, so a topic with both
                    // boxes cleared is absent from the saved set.
                    foreach (var notificationGroup in NotificationsGroups
                        .Where(r => r.Checkboxes.Any(notificationCheckbox => notificationCheckbox.IsChecked)).ToList())
                    {
                        var topic = todolistTopics.First(x => x.GetEnumDescription() == notificationGroup.Title);

                        foreach (var notificationCheckbox in notificationGroup.Checkboxes
                            .Where(x => x.IsChecked)
                            .ToList())
                        {
                            // Any title other than the push description counts as email. A group
                            // with both boxes checked yields two requests, one per channel.
                            var channel = notificationCheckbox.Title ==
                                          NotificationChannelType.Push.GetEnumDescription()
                                ? NotificationChannelType.Push
                                : NotificationChannelType.Email;

                            requests.Add(
                                new NotificationSubscriptionRequest(topic.ToString(), channel.ToString()));
                        }
                    }

                    // Unchecked boxes produce no request. If nothing is checked, only the news
                    // entries are sent, or an empty list.
                    var result = await _notificationLogic.Subscribe(requests, CancellationToken);

                    if (!result)
                    {
                        throw new LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.BadRequest,
                            "Не удалось изменить настройки уведомлений");
                    }

                    // The saved requests, mapped to responses, become the new subscription list.
                    // The baseline is then rebuilt from that list, so IsChanged compares against
                    // what was just sent.
                    _subscriptions.Clear();
                    _subscriptions.AddRange(_mapper
                        .Map<IEnumerable<NotificationSubscriptionResponse>>(requests));

                    _oldNotificationsGroups = GetNotificationGroupsFromSubscriptions().ToList();
                    OnPropertyChanged(nameof(IsChanged));
                    DialogService.ShowPlatformShortAlert("Настройки уведомлений успешно изменены");

                    if (_onSuccessChange != null)
                    {
                        _onSuccessChange(requests);
                    }
                    
                    // Loading is reset here and again after the action, so a failed save also
                    // returns State to default.
                    State = PageStateType.Default;
                }), this);

                State = PageStateType.Default;
            });
        }

        private IEnumerable<ToDoListNotificationsSettingsGroupViewModel> _notificationsGroups;

        public IEnumerable<ToDoListNotificationsSettingsGroupViewModel> NotificationsGroups
        {
            get => _notificationsGroups;
            private set
            {
                _notificationsGroups = value;
                if (_notificationsGroups == null)
                    return;
                
                // Removing the handler before adding it keeps a checkbox from being hooked twice
                // if the same instances are assigned again.
                _notificationsGroups.ForEach(group => { group.Checkboxes.ForEach(checkbox =>
                {
                    checkbox.PropertyChanged -= CheckboxPropertyChanged;
                    checkbox.PropertyChanged += CheckboxPropertyChanged;
                }); });
            }
        }

        /// <summary>
        /// True when the displayed groups differ from the baseline, as judged by the group
        /// comparer. Prepare must have run with a link first, because it is what sets the baseline.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return !_oldNotificationsGroups.SequenceEqual(NotificationsGroups,
                    new ToDoListNotificationsSettingsGroupVmComparer());
            }
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is ToDoListNotificationsSettingsVmLink link)
            {
                _subscriptions = link.NotificationSubscriptions;
                _onSuccessChange = link.OnSuccessChange;

                // The two calls build independent view model sets from the same subscriptions: the
                // first is shown and edited, and the second stays as the baseline.
                NotificationsGroups = GetNotificationGroupsFromSubscriptions().ToList();
                _oldNotificationsGroups = GetNotificationGroupsFromSubscriptions().ToList();
            }
        }

        private void CheckboxPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsChecked changes can alter IsChanged, so other property notifications are
            // ignored.
            if (e.PropertyName != nameof(CheckboxViewModel.IsChecked))
                return;

            OnPropertyChanged(nameof(IsChanged));
        }

        private IEnumerable<ToDoListNotificationsSettingsGroupViewModel> GetNotificationGroupsFromSubscriptions()
        {
            IEnumerable<NotificationTopicType> todolistTopics =
                new List<NotificationTopicType>
                {
                    NotificationTopicType.ToDoListNewReportFromSubordinate,
                    NotificationTopicType.ToDoListReportNewManagerComment,
                    NotificationTopicType.ToDoListNewIssueFromManager
                };
            
            IEnumerable<NotificationChannelType> todolistChannels = new List<NotificationChannelType>
            {
                NotificationChannelType.Push,
                NotificationChannelType.Email
            };
            
            return todolistTopics.Select(topic => new ToDoListNotificationsSettingsGroupViewModel(topic, 
                todolistChannels.Select(channel => new CheckboxViewModel(channel.GetEnumDescription())
                {
                    IsChecked = _subscriptions.FirstOrDefault(sub => sub.Topic == topic.ToString() &&
                                                                     sub.Channel == channel.ToString()) !=
                                null,
                }).ToList(), null)).ToList();
        }
    }
}
