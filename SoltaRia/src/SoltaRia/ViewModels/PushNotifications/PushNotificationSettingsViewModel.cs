/*
 * Shows the user's push-notification subscriptions as a list of switches and saves changes to
 * them. On first appearance it loads the subscriptions into a local cache and sets each switch
 * from the topics found there. The news switch and the to-do list tap open separate pages, which
 * report back through callbacks that update the cache or the switches. Every other switch shares
 * one toggle handler: it flips the switch, builds the whole desired subscription set from all
 * switch states plus the cached news entries, sends it, and on success replaces the cache with
 * that set. The Mi switch is added to or removed from the list depending on what the cache holds
 * at load time.
 */
using AutoMapper;
using DataModel.Requests.Notifications;
using DataModel.Responses.Notifications;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Profile;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace SoltaRia.ViewModels.PushNotifications
{
    public class PushNotificationSettingsViewModel : PageVM
    {
        private readonly INotificationLogic _notificationLogic;
        private readonly IMapper _mapper;
        /// <summary>
        /// Fixed switches created once here; their IsToggled values are what the shared toggle
        /// handler reads when it builds each save request.
        /// </summary>
        private readonly ProfileSettingsSwitchViewModel _allNewsNotificationsSwitchVm;
        private readonly ProfileSettingsSwitchViewModel _allToDoListNotificationsSwitchVm;
        private readonly ProfileSettingsSwitchViewModel _remedyNotificationsSwitchVm;
        private readonly ProfileSettingsSwitchViewModel _imsApprovalsNotificationsSwitchVm;
        private readonly ProfileSettingsSwitchViewModel _birthdaysNotificationsSwitchVm;
        /// <summary>
        /// Shared by all switches except news; it is kept in a field so the Mi switch, created
        /// later during loading, can reuse the same handler.
        /// </summary>
        private readonly ICommand _allListNotificationsSettingsToggledCommand;

        /// <summary>
        /// Exists only while the loaded cache holds a Push subscription with one of the two Mi
        /// topics; while it is null no Mi request is sent on save.
        /// </summary>
        private ProfileSettingsSwitchViewModel _miNotificationsSwitchVm;

        private const string SUCCESS_NOTIFICATIONS_SETTINGS_CHANGED_MESSAGE = "Настройки уведомлений успешно изменены";
        /// <summary>
        /// Cache of the server's subscriptions: filled on load, patched by the news callback and
        /// replaced after each successful save. Switch states and save requests are both derived
        /// from it.
        /// </summary>
        private readonly List<NotificationSubscriptionResponse> _subscriptions = new List<NotificationSubscriptionResponse>();

        public PushNotificationSettingsViewModel(INavigationService navigationService,
                                                 IDialogService dialogService,
                                                 IDebuggerService debuggerService,
                                                 IAnalyticsService analyticsService,
                                                 INotificationLogic notificationLogic,
                                                 IMapper mapper,
                                                 IRoleService roleService,
                                                 IMobileApplicationConfigService config)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _notificationLogic = notificationLogic;
            _mapper = mapper;

            // Read once here; loading uses it to decide whether switch states need setting at all.
            IsNotificationsEnabled = config.AccessList.NotificationsEnabled;

            // Not assigned to any switch directly; the PropertyChanged handler below attaches it
            // only while the to-do switch is on.
            var allToDoListNotificationsSettingsTapCommand = BuildPageVmCommand<ProfileSettingsSwitchViewModel>(allToDoListNotificationsSettingsTapAsync);
            _allListNotificationsSettingsToggledCommand = BuildPageVmCommand<ProfileSettingsSwitchViewModel>(allListNotificationsSettingsToggledAsync);
            // News gets its own command, which opens a settings page instead of saving through the
            // shared toggle handler.
            _allNewsNotificationsSwitchVm = new ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType.AllNews)
            {
                ToggledCommand = BuildPageVmCommand(newsNotificationsSettingsToggledAsync)
            };
            _allToDoListNotificationsSwitchVm = new ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType.AllToDoList)
            {
                ToggledCommand = _allListNotificationsSettingsToggledCommand
            };
            _remedyNotificationsSwitchVm = new ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType.Remedy)
            {
                ToggledCommand = _allListNotificationsSettingsToggledCommand
            };
            _imsApprovalsNotificationsSwitchVm = new ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType.ImsApprovals)
            {
                ToggledCommand = _allListNotificationsSettingsToggledCommand
            };
            _birthdaysNotificationsSwitchVm = new ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType.Birthdays)
            {
                ToggledCommand = _allListNotificationsSettingsToggledCommand
            };

            // Tapping the to-do switch opens its detail page only while it is on. When IsToggled
            // becomes false the TapCommand is cleared, and other property changes are ignored.
            _allToDoListNotificationsSwitchVm.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName != nameof(ProfileSettingsSwitchViewModel.IsToggled))
                {
                    return;
                }

                _allToDoListNotificationsSwitchVm.TapCommand = _allToDoListNotificationsSwitchVm.IsToggled ? allToDoListNotificationsSettingsTapCommand : null;
            };

            // The bound collection is whatever ApplyRules returns for these five switches; the Mi
            // switch is appended to it later during loading.
            NotificationSettingsCollection = roleService.ApplyRules(new ObservableCollection<ProfileSettingsSwitchViewModel>
            {
                _allNewsNotificationsSwitchVm,
                _allToDoListNotificationsSwitchVm,
                _remedyNotificationsSwitchVm,
                _imsApprovalsNotificationsSwitchVm,
                _birthdaysNotificationsSwitchVm
            });
        }

        public ObservableCollection<ProfileSettingsSwitchViewModel> NotificationSettingsCollection { get; }
        public bool IsNotificationsEnabled { get; }

        #region -- Public properties --

        /// <summary>
        /// Requires an exact, case-sensitive match on both topic "News" and channel "Push"; a news
        /// subscription on another channel leaves this false.
        /// </summary>
        public bool HasNewsPushNotifications => _subscriptions.FirstOrDefault(x => x.Topic == "News" && x.Channel == "Push") != null;
        /// <summary>
        /// The "or" pattern applies to Topic only, so this means Push channel and either Mi topic.
        /// Either value makes the switch visible; which one decides its state.
        /// </summary>
        public bool IsMiNotificationsSwitchVisible => _subscriptions?.Any(subscription => subscription.Channel == "Push"
                                                                                      && subscription.Topic is "MiSubscribed" or "MiNotSubscribed") == true;

        #endregion

        #region -- Overrides --

        public override async Task OnAppearing()
        {
            // Loading runs only on the first appearance, so returning from the news or to-do pages
            // keeps the cache and switches as the callbacks left them.
            if (PageDidAppear)
            {
                return;
            }

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Clearing first keeps a repeat load from duplicating entries; when the call
                // returns null, the null-conditional skips the add and the cache stays empty.
                _subscriptions.Clear();
                (await _notificationLogic.GetSubscriptions(CancellationToken))?.Then(subs => _subscriptions.AddRange(subs));

                // With notifications disabled and no Mi subscription, the switches keep their
                // constructor defaults and the page just leaves the loading state.
                if (!IsNotificationsEnabled
                 && !IsMiNotificationsSwitchVisible)
                {
                    State = PageStateType.Default;
                    return;
                }

                // Any one of these three topics, matched case-sensitively, turns the to-do switch
                // on.
                var todolistSubscriptions = new List<string> {"ToDoListNewIssueFromManager", "ToDoListNewReportFromSubordinate", "ToDoListReportNewManagerComment"};

                if (IsMiNotificationsSwitchVisible)
                {
                    // The null check keeps a repeated load from adding a second Mi switch; its
                    // state comes from a case-insensitive "MiSubscribed" match on any channel.
                    if (_miNotificationsSwitchVm is null)
                    {
                        NotificationSettingsCollection.Add(_miNotificationsSwitchVm = new ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType.Mi)
                        {
                            IsToggled = _subscriptions.Any(subscription => subscription.Topic.Equals("MiSubscribed", StringComparison.OrdinalIgnoreCase)),
                            ToggledCommand = _allListNotificationsSettingsToggledCommand
                        });
                    }
                }
                else if (_miNotificationsSwitchVm is not null)
                {
                    // Dropped once the cache no longer shows a Push Mi subscription, so later
                    // saves send no Mi topic.
                    NotificationSettingsCollection.TryRemove(_miNotificationsSwitchVm);
                    _miNotificationsSwitchVm = null;
                }

                // Only news requires the Push channel. Remedy, ImsApprovals and Birthdays match
                // their topic on any channel and ignoring case, so a cached "remedy" entry on
                // another channel still turns the Remedy switch on.
                _allNewsNotificationsSwitchVm.IsToggled = HasNewsPushNotifications;
                _allToDoListNotificationsSwitchVm.IsToggled = _subscriptions.Any(x => todolistSubscriptions.Contains(x.Topic));
                _remedyNotificationsSwitchVm.IsToggled = _subscriptions.Any(x => x.Topic.Equals("Remedy", StringComparison.OrdinalIgnoreCase));
                _imsApprovalsNotificationsSwitchVm.IsToggled = _subscriptions.Any(x => x.Topic.Equals("ImsApprovals", StringComparison.OrdinalIgnoreCase));
                _birthdaysNotificationsSwitchVm.IsToggled = _subscriptions.Any(x => x.Topic.Equals("Birthdays", StringComparison.OrdinalIgnoreCase));

                State = PageStateType.Default;
            }), this);

            await base.OnAppearing();
        }

        #endregion

        #region -- Private helpers --

        private async Task newsNotificationsSettingsToggledAsync()
        {
            // MinorLoading covers the navigation call and is reset once NavigateAsync returns.
            State = PageStateType.MinorLoading;

            // The callback keeps the cache in step with the news page's result: turning news on
            // adds a News/Push entry, so the next save from any other switch includes it in its
            // request list.
            await NavigationService.NavigateAsync(PageType.NewsNotificationsSettings,
                                                  new NewsNotificationsSettingsVmLink(HasNewsPushNotifications)
                                                  {
                                                      OnSuccessChange = isToggled =>
                                                      {
                                                          _allNewsNotificationsSwitchVm.IsToggled = isToggled;

                                                          if (isToggled)
                                                          {
                                                              _subscriptions.Add(new NotificationSubscriptionResponse
                                                              {
                                                                  Topic = "News",
                                                                  Channel = "Push"
                                                              });
                                                          }
                                                          else
                                                          {
                                                              // RemoveAll drops every News/Push entry, including
                                                              // duplicates, so HasNewsPushNotifications becomes
                                                              // false.
                                                              _subscriptions.RemoveAll(x => x.Topic == "News" && x.Channel == "Push");
                                                          }

                                                          DialogService.ShowPlatformShortAlert(SUCCESS_NOTIFICATIONS_SETTINGS_CHANGED_MESSAGE);
                                                      }
                                                  });

            State = PageStateType.Default;
        }

        private async Task allToDoListNotificationsSettingsTapAsync(ProfileSettingsSwitchViewModel profileSettingsSwitchViewModel)
        {
            State = PageStateType.MinorLoading;

            // The detail page receives the cache list itself. The callback ignores its requests
            // argument and recomputes the switch from the cache; if none of the three topics
            // remain, the switch goes off and the constructor handler clears its tap command.
            await NavigationService.NavigateAsync(PageType.ToDoListNotificationsSettings,
                                                  new ToDoListNotificationsSettingsVmLink(_subscriptions)
                                                  {
                                                      OnSuccessChange = requests =>
                                                      {
                                                          var todolistSubscriptions = new List<string> {"ToDoListNewIssueFromManager", "ToDoListNewReportFromSubordinate", "ToDoListReportNewManagerComment"};
                                                          _allToDoListNotificationsSwitchVm.IsToggled = _subscriptions.Any(x => todolistSubscriptions.Contains(x.Topic));
                                                      }
                                                  });

            State = PageStateType.Default;
        }

        private async Task allListNotificationsSettingsToggledAsync(ProfileSettingsSwitchViewModel item)
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The handler flips the switch itself before building requests, so all reads below
                // see the new state; the failure handler flips it back.
                item.IsToggled = !item.IsToggled;

                // The list is the complete desired set, not a change list, so every switch's state
                // is sent on each save.
                var requests = new List<NotificationSubscriptionRequest>();

                // News is not a switch here: its state comes from the cached subscriptions, so a
                // save from any other switch keeps the news subscriptions on every channel instead
                // of dropping them.
                requests.AddRange(_subscriptions.Where(x => x.Topic == "News")
                                                .Select(x => new NotificationSubscriptionRequest(x.Topic, x.Channel)));

                if (_allToDoListNotificationsSwitchVm.IsToggled)
                {
                    var keptToDoListRequests = _subscriptions.Where(x => x.Topic is "ToDoListNewIssueFromManager" or "ToDoListNewReportFromSubordinate" or "ToDoListReportNewManagerComment")
                                                             .Select(x => new NotificationSubscriptionRequest(x.Topic, x.Channel))
                                                             .ToList();

                    if (keptToDoListRequests.Any())
                    {
                        requests.AddRange(keptToDoListRequests);
                    }
                    else
                    {
                        requests.AddRange(new List<NotificationSubscriptionRequest>
                            {
                                new("ToDoListNewIssueFromManager", "Push"),
                                new("ToDoListNewReportFromSubordinate", "Push"),
                                new("ToDoListReportNewManagerComment", "Push")
                            }
                        );
                    }
                }

                // These switches always request Push, so a cached Remedy entry on another channel
                // becomes a Push entry after this save.
                if (_remedyNotificationsSwitchVm.IsToggled)
                {
                    requests.Add(new NotificationSubscriptionRequest("Remedy", "Push"));
                }

                if (_imsApprovalsNotificationsSwitchVm.IsToggled)
                {
                    requests.Add(new NotificationSubscriptionRequest("ImsApprovals", "Push"));
                }

                if (_birthdaysNotificationsSwitchVm.IsToggled)
                {
                    requests.Add(new NotificationSubscriptionRequest("Birthdays", "Push"));
                }

                // An existing Mi switch always sends one of its two topics, so turning it off
                // sends "MiNotSubscribed" rather than omitting Mi.
                if (_miNotificationsSwitchVm is not null)
                {
                    requests.Add(new NotificationSubscriptionRequest(_miNotificationsSwitchVm.IsToggled ? "MiSubscribed" : "MiNotSubscribed", "Push"));
                }

                var isSuccessful = await _notificationLogic.Subscribe(requests, CancellationToken);

                // Throwing skips the alert and the cache replacement, so on failure the cache
                // still reflects the last successful load or save.
                if (!isSuccessful)
                {
                    throw new LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.BadRequest, "Не удалось изменить настройки уведомлений", null);
                }

                DialogService.ShowPlatformShortAlert(SUCCESS_NOTIFICATIONS_SETTINGS_CHANGED_MESSAGE);
                // The cache is replaced by the set just sent, mapped back to responses, so it
                // mirrors exactly what the server was told. Any topic not built above leaves the
                // cache here.
                _subscriptions.Clear();
                _subscriptions.AddRange(_mapper.Map<IEnumerable<NotificationSubscriptionResponse>>(requests));
            })
            .IfShowSnackbar(true)
            .OnFail(exception =>
            {
                // Undoes the flip made at the start so the switch matches the unchanged cache.
                item.IsToggled = !item.IsToggled;
                return Task.FromResult(true);
            }), this);

            // Reached after both success and failure, so the page always leaves MinorLoading.
            State = PageStateType.Default;
        }

        #endregion
    }
}
