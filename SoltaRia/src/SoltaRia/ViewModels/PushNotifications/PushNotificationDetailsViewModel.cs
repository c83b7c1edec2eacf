/*
 * Backs a push notification detail page. Prepare wraps the notification passed in the navigation
 * link. The first OnAppearing fetches the full expanded content once, but only when the
 * notification is expandable and not yet loaded. NavigatingCommand hands web links tapped in the
 * rendered body to the link handler. The cache fetch runs through a named retry policy from the
 * Polly registry, and its result is written back through the log service rather than onto the view
 * model. Prepare must run before OnAppearing, because the load step reads Notification.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.Push;
using DataModel.Push;
using DataModel.Responses.Push;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Helpers;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.PushNotifications
{
    public class PushNotificationDetailsViewModel : BaseSendEmailPageVm
    {
        private readonly IPushNotificationsLogService _pushNotificationsLogService;

        private readonly IPushLogic _pushLogic;

        private readonly IReadOnlyPolicyRegistry<string> _policies;

        private readonly  IDateTimeService  _dateTimeService;
        
        /// <summary>
        /// True only while the expanded content is being fetched; OnAppearing clears it once the
        /// wrapped task has finished.
        /// </summary>
        [Reactive]
        public bool IsCacheLoading { get; private set; }

        [Reactive]
        public PushNotificationItemViewModel Notification { get; private set; }

        public ICommand NavigatingCommand { get; }

        public PushNotificationDetailsViewModel(
            IPushNotificationsLogService pushNotificationsLogService,
            IPushLogic pushLogic,
            IReadOnlyPolicyRegistry<string> policies,
            IDateTimeService dateTimeService,
            ILinkHandlerService linkHandlerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogic
        )
            : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService,
                emailLogic
            )
        {
            _pushNotificationsLogService = pushNotificationsLogService;
            _pushLogic = pushLogic;
            _dateTimeService = dateTimeService;
            _policies = policies;
            NavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(
                args => ExceptionHandler
                    .PerformCatchableTask(
                        new ViewModelPerformableAction(
                            () =>
                            {
                                if (!(Uri.TryCreate(args.Url, UriKind.Absolute, out Uri uri)
                                      && uri.Scheme?.StartsWith(Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase) == true))
                                    return Task.CompletedTask;

                                args.Cancel = true;
                                return linkHandlerService.OpenUriAsync(args, CancellationToken);
                            }
                        ).IfChangePageState(false).IfShowSnackbar(false),
                        this,
                        ex => OnFailSendEmailAsync(ex, Notification.Title, args.Url)
                    )
            );
        }

        public override async Task OnAppearing()
        {
            // Later appearances, such as coming back after a link was opened, skip the load
            // entirely.
            if (PageDidAppear)
                return;

            State = PageStateType.Default;

            await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(
                        async () =>
                        {
                            // A null IsExpandable counts as not expandable and a null IsLoaded
                            // counts as not loaded, so a fetch happens only for a notification
                            // that is explicitly expandable and not explicitly loaded.
                            if (Notification.IsExpandable == true && Notification.IsLoaded != true)
                            {
                                IsCacheLoading = true;

                                // The fetch is retried under the registry policy named
                                // WaitAndRetry3TimesExp, which passes the page's CancellationToken
                                // through to GetPushCacheAsync.
                                var response = await _policies
                                    .Get<Polly.IAsyncPolicy>("WaitAndRetry3TimesExp")
                                    .ExecuteAsync(
                                        token => _pushLogic.GetPushCacheAsync(Notification.Id, token),
                                        CancellationToken
                                    );

                                // The fetched expanded title and body are saved against the
                                // notification id, so the stored source model carries them from
                                // then on.
                                await _pushNotificationsLogService
                                    .UpdateExpandedNotificationAsync(
                                        Notification.Id,
                                        response.Title,
                                        response.Body
                                    );
                            }
                        }
                    ).IfChangePageState(true).IfShowSnackbar(false),
                    this
                );

            IsCacheLoading = false;
            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // Only a PushNotificationDetailsVmLink is accepted; any other parameter, including
            // null, throws ArgumentException.
            if (!(parameter is PushNotificationDetailsVmLink notificationDetailsVmLink))
                throw new ArgumentException(nameof(parameter));

            Notification = new PushNotificationItemViewModel(
                notificationDetailsVmLink.Notification,
                _dateTimeService
            );
        }
    }
}
