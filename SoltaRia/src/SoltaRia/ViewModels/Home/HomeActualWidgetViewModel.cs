/*
 * Builds the home-screen "actual" widget by adding one widget item per enabled feature, each with
 * a refresh action that fetches fresh data and updates that item. Items are added in a fixed
 * order: coworking, karma, duties, password, business trips, transfers and vacations; the password
 * item is added whatever the access list says. Each refresh runs inside the exception handler's
 * wrapper, then on the background service, and fetches through Polly policies taken from the
 * registry by name. Values are computed off the main thread and written to the item view model
 * only inside BeginInvokeOnMainThread. AnyDataLoaded on each item records whether that item found
 * something to show.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Coworking;
using DataModel.Responses.Blink;
using DataModel.Responses.Bpm;
using DataModel.Responses.Karma;
using DataModel.Responses.Password;
using DataModel.Responses.Transfer;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Vacations;
using SoltaRia.ViewModels.Vacation;
using SoltaRia.ViewModels.Widgets;
using Polly;
using Polly.Registry;
using Xamarin.Essentials;
using Xamarin.Forms;
using DataModel.Enums.Bpm;

namespace SoltaRia.ViewModels.Home
{
    /// <summary>
    /// The description value and the title passed to the base constructor label this widget; the
    /// class itself holds no state beyond what the base class and the added items keep.
    /// </summary>
    [Description("actual")]
    public class HomeActualWidgetViewModel : BaseWidgetViewModel, IHomeWidgetViewModel
    {
        /// <summary>
        /// Most dependencies are Lazy, so their Value is first resolved inside a refresh action or
        /// a tap command rather than when the widget is built. The base constructor receives the
        /// scheduler, the date-time service and the widget title.
        /// </summary>
        public HomeActualWidgetViewModel(IBackgroundService backgroundService,
                                         IPoliciesCache policiesCache,
                                         IReadOnlyPolicyRegistry<string> policies,
                                         IExceptionHandler exceptionHandler,
                                         INavigationService navigationService,
                                         IScheduler scheduler,
                                         UserContext userContext,
                                         IMobileApplicationConfigService mobileApplicationConfigService,
                                         Lazy<IXamarinEssentialsMainThreadWrapper> mainThreadWrapper,
                                         Lazy<IXamarinEssentialsBrowserWrapper> browserWrapper,
                                         Lazy<VacationsStrategy> vacationsStrategy,
                                         Lazy<IDateTimeService> dateTimeService,
                                         Lazy<ITransferLogic> transferLogic,
                                         Lazy<ICoworkingLogic> coworkingLogic,
                                         Lazy<IKarmaLogic> karmaLogic,
                                         Lazy<IDutyLogic> dutyLogic,
                                         Lazy<IPasswordLogic> passwordLogic,
                                         Lazy<IBlinkLogic> blinkLogic,
                                         Lazy<IBpmLogic> bpmLogic,
                                         Lazy<IDialogService> dialogService) : base(scheduler, dateTimeService, "Актуальное")
        {
            // Each feature block is guarded by its access-list flag, so a disabled feature adds no
            // item at all instead of adding a hidden one.
            if (mobileApplicationConfigService.AccessList.CoworkingEnabled)
            {
                // Coworking uses a composition item: the refresh replaces the whole child
                // collection with one child item per reservation, instead of setting a subtitle
                // and badge on a single item.
                Items.Add(new WidgetItemCompositionViewModel(async (vm, forceRefresh, cancel) =>
                {
                    await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                    {
                        await backgroundService.PerformInBackgroundAsync(async () =>
                        {
                            // The policy context is built from the user's login, so anything the
                            // policies store for it is tied to that user.
                            var policyContext = PolicyContextBuilder.GetCoworkingNearestReservationsAsyncContext(userContext.Login);
                            // Only a forced refresh clears what policiesCache holds for this
                            // context, and it does so before the policies run.
                            if (forceRefresh) policiesCache.ClearCache(policyContext);

                            // WrapAsync makes the "Cache2Min" policy the outer one and the retry
                            // policy the inner one around the logic call; the same context and the
                            // refresh's cancellation token go through to the call.
                            var reservations = await policies.Get<IAsyncPolicy>("Cache2Min")
                                                             .WrapAsync(policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"))
                                                             .ExecuteAsync((context, token) => coworkingLogic.Value.GetNearestReservationsAsync(token), policyContext, cancel);

                            // Items stays null when there are no reservations; the main-thread
                            // block below turns that null into AnyDataLoaded being false.
                            ObservableCollection<IWidgetItemViewModel> items = default;

                            // Any() is called on the returned reservations without a null check,
                            // so this code expects the logic call to return a collection rather
                            // than null.
                            if (reservations.Any())
                            {
                                items = reservations.Select(reservation =>
                                                               {
                                                                   // GetBadge returns a tuple of text, background
                                                                   // colour and text colour, which are copied into the
                                                                   // child item's three badge properties below.
                                                                   var badge = GetBadge(reservation);
                                                                   // The subtitle is the event interval followed by a
                                                                   // comma and the coworking name, for example
                                                                   // "interval, name". The null-conditional call skips
                                                                   // Then, and leaves the subtitle null, when
                                                                   // GetEventInterval returns null. Tapping a child
                                                                   // opens the reservation page with a link that
                                                                   // carries this reservation.
                                                                   var viewModel =
                                                                       new WidgetItemViewModel(AppPNGImage.IcEmojiCoworking,
                                                                                               reservation.MainResource.Name,
                                                                                               GetEventInterval(reservation, true, false, false, false)?
                                                                                                  .Then(value => $"{value}, {reservation?.CoworkingName}"),
                                                                                               new AwaitableCommand(() => navigationService.NavigateAsync(PageType.CoworkingReservation,
                                                                                                                                                          new CoworkingReservationVmLink(reservation), true, true))
                                                                                                  .TrackAsTap(TrackEventNameType.HomeWidget, "CoworkingReservation"),
                                                                                               tailType: WidgetItemViewModelTailType.Badge,
                                                                                               isVisible: true)
                                                                       {
                                                                           // A non-empty BadgeColor is parsed as a hex colour
                                                                           // for the indicator. An empty or null one leaves the
                                                                           // indicator null rather than choosing a default
                                                                           // colour.
                                                                           Indicator = !string.IsNullOrEmpty(reservation.BadgeColor)
                                                                                           ? (Color)ColorConverters.FromHex(reservation.BadgeColor)
                                                                                           : (Color?)null,
                                                                           AnyDataLoaded = true,
                                                                           BadgeText = badge.badge,
                                                                           BadgeColor = badge.badgeColor,
                                                                           BadgeTextColor = badge.badgeTextColor
                                                                       };
                                                                   return viewModel;
                                                               })
                                                           .ToObservableCollection<IWidgetItemViewModel>();
                            }

                            // The computed collection is published on the main thread. Items and
                            // AnyDataLoaded are set together so the item never shows loaded data
                            // against a stale collection.
                            mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                            {
                                // The `is true` pattern turns a null collection into false; an
                                // empty collection also gives false.
                                vm.AnyDataLoaded = items?.Any() is true;
                                vm.Items = items;
                            });
                        });
                    }));
                }));
            }

            // Karma is a single item with a fixed title and subtitle; its refresh only decides
            // whether the item has data and fills the badge.
            if (mobileApplicationConfigService.AccessList.KarmaEnabled)
            {
                // Both the tap command, which navigates to the karma page, and the tap tracking
                // are set when the item is built, so the refresh never has to touch them.
                Items.Add(new WidgetItemViewModel(AppPNGImage.IcKarma,
                                                  "PELTEMEX Карма",
                                                  "Поделитесь обратной связью",
                                                  new AwaitableCommand(() => navigationService.NavigateAsync(PageType.Karma, true, true))
                                                     .TrackAsTap(TrackEventNameType.HomeWidget, "Karma"), tailType: WidgetItemViewModelTailType.Badge, isVisible: true,
                                                  refreshAction: async (vm, forceRefresh, cancel) =>
                                                  {
                                                      await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                                                      {
                                                          await backgroundService.PerformInBackgroundAsync(async () =>
                                                          {
                                                              var policyContext = PolicyContextBuilder.GetKarmaDataAsyncContext(userContext.Login);
                                                              // As with coworking, a forced refresh clears the
                                                              // stored entry for this user's karma context before
                                                              // the policies run.
                                                              if (forceRefresh) policiesCache.ClearCache(policyContext);

                                                              // The karma request runs under the same "Cache2Min"
                                                              // policy wrapped around the retry policy, with the
                                                              // refresh's token passed on to the logic call.
                                                              var karma = await policies.Get<IAsyncPolicy>("Cache2Min")
                                                                                        .WrapAsync(policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"))
                                                                                        .ExecuteAsync(
                                                                                                      (context, token) => karmaLogic.Value.GetDataAsync(token), policyContext, cancel);

                                                              // The badge is computed from the actual start and
                                                              // end before the main-thread hop, even when the
                                                              // karma data turns out not to be actual.
                                                              var badge = GetBadge(karma.ActualStart, karma.ActualEnd);
                                                              mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                                                              {
                                                                  // IsActual alone decides whether the item has data.
                                                                  // When it is false the early return leaves the badge
                                                                  // properties as they were.
                                                                  vm.AnyDataLoaded = karma.IsActual;
                                                                  if (!vm.AnyDataLoaded) return;
                                                                  vm.BadgeText = badge.badge;
                                                                  vm.BadgeColor = badge.badgeColor;
                                                                  vm.BadgeTextColor = badge.badgeTextColor;
                                                              });
                                                          });
                                                      }));
                                                  }));
            }

            // The duty item starts with isVisible false; its refresh fills the subtitle and badge
            // only when a duty falls on today or tomorrow.
            if (mobileApplicationConfigService.AccessList.MyDutiesEnabled)
            {
                // Only a title is given, so the subtitle stays empty until a refresh finds a duty
                // for today or tomorrow.
                Items.Add(new WidgetItemViewModel(AppPNGImage.IcDuty, "Дежурство",
                                                  tapCommand: new AwaitableCommand(() => navigationService.NavigateAsync(PageType.MyDutiesPage, true, true))
                                                     .TrackAsTap(TrackEventNameType.HomeWidget, "MyDutiesPage"), tailType: WidgetItemViewModelTailType.Badge,
                                                  isVisible: false,
                                                  refreshAction: async (vm, forceRefresh, cancel) =>
                                                  {
                                                      await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                                                      {
                                                          await backgroundService.PerformInBackgroundAsync(async () =>
                                                          {
                                                              // This refresh builds its context and never consults
                                                              // forceRefresh, so policiesCache is not cleared for
                                                              // duties.
                                                              var policyContext = PolicyContextBuilder.GetMyDutiesInfoContext(userContext.Login);

                                                              // Duties go through the "Cache10Min" policy key
                                                              // rather than "Cache2Min", still wrapped around the
                                                              // retry policy.
                                                              var duties = await policies.Get<IAsyncPolicy>("Cache10Min")
                                                                                         .WrapAsync(policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"))
                                                                                         .ExecuteAsync((context, token) => dutyLogic.Value.GetMyDutiesInfoAsync(token), policyContext, cancel);

                                                              // Only local calendar dates are compared, so the
                                                              // time of day on either side plays no part in
                                                              // matching.
                                                              var today = dateTimeService.Value.Now.Date;
                                                              var tomorrow = today.AddDays(1);
                                                              // Each PeriodStart is passed through
                                                              // TryConvertToLocal before its date is taken, and
                                                              // FirstOrDefault keeps the first matching duty. A
                                                              // null ActiveDuties list leaves both results null
                                                              // through the null-conditional call.
                                                              var todayDuty = duties.ActiveDuties?.FirstOrDefault(duty => TryConvertToLocal(duty.PeriodStart).Date == today);
                                                              var tomorrowDuty = duties.ActiveDuties?.FirstOrDefault(duty => TryConvertToLocal(duty.PeriodStart).Date == tomorrow);
                                                              string subtitle = default;
                                                              // Four cases: duties both today and tomorrow give
                                                              // the "next one tomorrow" text; only today gives
                                                              // "your turn"; only tomorrow gives "your turn soon";
                                                              // neither leaves subtitle null, which hides the data
                                                              // below.
                                                              if (tomorrowDuty is not null && todayDuty is not null)
                                                                 subtitle = "Следующее — завтра";
                                                              else if (todayDuty is not null)
                                                                 subtitle = "Ваша очередь";
                                                              else if (tomorrowDuty is not null) subtitle = "Скоро ваша очередь";
                                                              // The badge uses today's duty start when there is
                                                              // one and otherwise tomorrow's; with neither,
                                                              // GetBadge receives null.
                                                              var badge = GetBadge(todayDuty?.PeriodStart ?? tomorrowDuty?.PeriodStart);

                                                              mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                                                              {
                                                                  // A null subtitle means no duty today or tomorrow,
                                                                  // so the item reports no data and the early return
                                                                  // skips the badge and subtitle updates.
                                                                  vm.AnyDataLoaded = subtitle != default;
                                                                  if (!vm.AnyDataLoaded) return;
                                                                  vm.Subtitle = subtitle;
                                                                  vm.BadgeText = badge.badge;
                                                                  vm.BadgeColor = badge.badgeColor;
                                                                  vm.BadgeTextColor = badge.badgeTextColor;
                                                              });
                                                          });
                                                      }));
                                                  }));
            }

            // The password item is always added. Its typed tap command takes the expiration
            // response as its parameter and can run only when that response has a non-blank
            // ChangePasswordUrl.
            Items.Add(new WidgetItemViewModel(AppPNGImage.IcEmojiLock, "Пора менять пароль",
                                              tapCommand: new AwaitableCommand<PasswordExpirationResponse>(response =>
                                                         {
                                                             // Tapping shows an alert whose title and message
                                                             // come from the response, with change-password and
                                                             // later buttons. The callback passed in as an
                                                             // argument opens the change URL.
                                                             return dialogService.Value.DisplayModernAlertAsync(default, response.AlertTitle, response.AlertMessage,
                                                                                                                "Сменить пароль",
                                                                                                                "Позже",
                                                                                                                default,
                                                                                                                default, () =>
                                                          {
                                                              // The URL is opened in an external browser, inside
                                                              // the exception handler's wrapper, so a failure to
                                                              // launch the browser goes to the handler rather than
                                                              // out of the dialog callback.
                                                              return exceptionHandler
                                                                 .PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(() =>
                                                                    browserWrapper.Value.OpenAsync(response.ChangePasswordUrl,
                                                                                                   new BrowserLaunchOptions
                                                                                                   {
                                                                                                       LaunchMode = BrowserLaunchMode.External
                                                                                                   })));
                                                          }, default);
                                                         }, response => !string.IsNullOrWhiteSpace(response.ChangePasswordUrl)),
                                              tailType: WidgetItemViewModelTailType.None,
                                              isVisible: false,
                                              refreshAction: async (vm, forceRefresh, cancel) =>
                                              {
                                                  // The password refresh uses no policy context and
                                                  // never reads forceRefresh, so no stored entry is
                                                  // cleared here.
                                                  await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                                                  {
                                                      await backgroundService.PerformInBackgroundAsync(async () =>
                                                      {
                                                          // Only the retry policy is applied, and the logic
                                                          // method is passed directly as the delegate that
                                                          // takes the cancellation token.
                                                          var response = await policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds")
                                                                                       .ExecuteAsync(passwordLogic.Value.GetPasswordExpirationAsync, cancel);

                                                          // Expiration is replaced in the response object
                                                          // itself with its local-time value, so every later
                                                          // comparison and the tap parameter use local time.
                                                          response.Expiration = response.Expiration?.Then(value => TryConvertToLocal(value));
                                                          mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                                                          {
                                                              // The item shows only when the days left, by local
                                                              // date, are at most RecommendedInterval. For
                                                              // example, an expiration 5 days away with a 7-day
                                                              // interval gives true. A null Expiration or a null
                                                              // interval makes the lifted comparison false.
                                                              vm.AnyDataLoaded = (response.Expiration?.Date - dateTimeService.Value.Now.Date) <=
                                                                                 response.RecommendedInterval;
                                                              // The tail shows a badge only when there is a change
                                                              // URL, the same condition that lets the tap command
                                                              // run.
                                                              vm.TailType = string.IsNullOrWhiteSpace(response.ChangePasswordUrl)
                                                                               ? WidgetItemViewModelTailType.None
                                                                               : WidgetItemViewModelTailType.Badge;
                                                              // When hidden, the subtitle and the tap parameter
                                                              // are cleared, so a later tap cannot act on an older
                                                              // response.
                                                              if (!vm.AnyDataLoaded)
                                                              {
                                                                  vm.Subtitle = default;
                                                                  vm.TapCommandParameter = default;
                                                                  return;
                                                              }

                                                              // The subtitle text is computed only on the visible
                                                              // path, after the null and interval checks above.
                                                              var daysForExpirationAppropriate = GetExpirationText();

                                                              vm.Subtitle = daysForExpirationAppropriate;
                                                              vm.TapCommandParameter = response;

                                                              // A local function, so it reads the response and the
                                                              // current time at the moment it is called on the
                                                              // main thread. Checks run in order: already expired,
                                                              // today, tomorrow, then a day count.
                                                              string GetExpirationText()
                                                              {
                                                                  // Uses the full date and time, so a password that
                                                                  // expires earlier today counts as expired rather
                                                                  // than as "expires today".
                                                                  if (response.Expiration - dateTimeService.Value.Now <= TimeSpan.Zero)
                                                                     return "Действие вашего пароля истекло";
                                                                  // Reached only when the expiration is still ahead,
                                                                  // so a same-date match means later today.
                                                                  if (response.Expiration?.Date == dateTimeService.Value.Now.Date)
                                                                     return "Срок действия истекает сегодня";
                                                                  if (response.Expiration?.Date == dateTimeService.Value.Now.Date.AddDays(1))
                                                                     return "Срок действия истекает завтра";
                                                                  // Whole days between the two local dates. For
                                                                  // example, an expiration dated three days after
                                                                  // today gives 3, because the same-day and next-day
                                                                  // cases were already returned above.
                                                                  var days = (int?)(response.Expiration?.Date - dateTimeService.Value.Now.Date)?.TotalDays;

                                                                  // FormatEnding picks one of the three given word
                                                                  // forms for the count, so the noun agrees with the
                                                                  // number in the formatted text.
                                                                  if (days is not null)
                                                                     return string.Format("Истекает через {0} {1}", days.Value,
                                                                                          TalvoNex.Extensions.StringExtension.FormatEnding(days.Value, "день", "дня", "дней"));

                                                                  return default;
                                                              }
                                                          });
                                                      });
                                                  }));
                                              }));

            // The business-trip item's typed tap command receives the nearest order as its
            // parameter and opens the trip details page with a link built from it.
            if (mobileApplicationConfigService.AccessList.BusinessTripsEnabled)
            {
                // The tap command is set here once; each refresh supplies only its parameter,
                // through TapCommandParameter.
                Items.Add(new WidgetItemViewModel(AppPNGImage.IcEmojiAirplane, "Командировка",
                                                  tapCommand: new AwaitableCommand<BlinkOrder>(order => navigationService
                                                                  .NavigateAsync(PageType.BusinessTripDetails, new BusinessTripDetailsVmLink(order), true, true))
                                                     .TrackAsTap(TrackEventNameType.HomeWidget, "BusinessTripDetails"),
                                                  tailType: WidgetItemViewModelTailType.Badge,
                                                  isVisible: true,
                                                  refreshAction: async (vm, forceRefresh, cancel) =>
                                                  {
                                                      await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                                                      {
                                                          await backgroundService.PerformInBackgroundAsync(async () =>
                                                          {
                                                              var policyContext = PolicyContextBuilder.GetBlinkNearestAsyncContext(userContext.Login);
                                                              // A forced refresh clears the stored entry for this
                                                              // user's trip context before the "Cache2Min" and
                                                              // retry policies run.
                                                              if (forceRefresh) policiesCache.ClearCache(policyContext);

                                                              var nearest = await policies.Get<IAsyncPolicy>("Cache2Min")
                                                                                          .WrapAsync(policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"))
                                                                                          .ExecuteAsync((context, token) => blinkLogic.Value.GetNearestAsync(token), policyContext, cancel);

                                                              // The subtitle and badge are computed before the
                                                              // null check below, so GetEventInterval and GetBadge
                                                              // may receive a null order.
                                                              var subtitle = GetEventInterval(nearest, false, true, true, true);
                                                              var badge = GetBadge(nearest);

                                                              mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                                                              {
                                                                  // A null nearest order hides the data and clears the
                                                                  // subtitle; the badge and tap parameter are left as
                                                                  // they were.
                                                                  vm.AnyDataLoaded = nearest is not null;
                                                                  if (!vm.AnyDataLoaded)
                                                                  {
                                                                      vm.Subtitle = default;
                                                                      return;
                                                                  }

                                                                  vm.Subtitle = subtitle;
                                                                  vm.BadgeText = badge.badge;
                                                                  vm.BadgeColor = badge.badgeColor;
                                                                  vm.BadgeTextColor = badge.badgeTextColor;
                                                                  // The order becomes the tap command's parameter, so
                                                                  // a tap opens the order that this refresh loaded.
                                                                  vm.TapCommandParameter = nearest;
                                                              });
                                                          });
                                                      }));
                                                  }));
            }

            // The transfer item follows the business-trip pattern: a typed tap command, a cleared
            // stored entry on forced refresh, and a nearest-order lookup.
            if (mobileApplicationConfigService.AccessList.TransferEnabled)
            {
                Items.Add(new WidgetItemViewModel(AppPNGImage.IcEmojiOncomingAutomobile, "PELTEMEX Transfer",
                                                  tapCommand: new AwaitableCommand<TransferOrder>(order => navigationService
                                                                 .NavigateAsync(PageType.TransferOrderDetailsPage, new TransferOrderVmLink(order), true, true))
                                                     .TrackAsTap(TrackEventNameType.HomeWidget, "TransferOrderDetailsPage"),
                                                  tailType: WidgetItemViewModelTailType.Badge,
                                                  isVisible: true,
                                                  refreshAction: async (vm, forceRefresh, cancel) =>
                                                  {
                                                      await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                                                      {
                                                          await backgroundService.PerformInBackgroundAsync(async () =>
                                                          {
                                                              var policyContext = PolicyContextBuilder.GetTransferNearestAsyncContext(userContext.Login);
                                                              if (forceRefresh) policiesCache.ClearCache(policyContext);

                                                              var nearest = await policies.Get<IAsyncPolicy>("Cache2Min")
                                                                                          .WrapAsync(policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"))
                                                                                          .ExecuteAsync((context, token) => transferLogic.Value.GetNearestAsync(token), policyContext, cancel);

                                                              // The flag arguments differ from the business-trip
                                                              // call, so the transfer subtitle is formatted by
                                                              // GetEventInterval with its own set of options.
                                                              var interval = GetEventInterval(nearest, true, false, true, true);
                                                              var badge = GetBadge(nearest);

                                                              mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                                                              {
                                                                  // A null nearest order means no upcoming transfer;
                                                                  // the subtitle is cleared and nothing else is
                                                                  // updated.
                                                                  vm.AnyDataLoaded = nearest is not null;
                                                                  if (!vm.AnyDataLoaded)
                                                                  {
                                                                      vm.Subtitle = default;
                                                                      return;
                                                                  }

                                                                  vm.Subtitle = interval;
                                                                  vm.BadgeText = badge.badge;
                                                                  vm.BadgeColor = badge.badgeColor;
                                                                  vm.BadgeTextColor = badge.badgeTextColor;
                                                                  // The order is stored as the parameter that the
                                                                  // navigation command receives on tap.
                                                                  vm.TapCommandParameter = nearest;
                                                              });
                                                          });
                                                      }));
                                                  }));
            }

            // The vacation item has no title and isVisible false at first. Each refresh sets the
            // title, and replaces the tap command as a whole, because the command depends on the
            // vacation's type.
            if (mobileApplicationConfigService.AccessList.VacationsEnabled)
            {
                // No tap command is passed here; one is built in the refresh and assigned only
                // when a vacation is found.
                Items.Add(new WidgetItemViewModel(AppPNGImage.IcEmojiLuggage, tailType: WidgetItemViewModelTailType.Badge, isVisible: default,
                                                  refreshAction: async (vm, forceRefresh, cancel) =>
                                                  {
                                                      await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                                                      {
                                                          await backgroundService.PerformInBackgroundAsync(async () =>
                                                          {
                                                              // Only the retry policy is used, with no context, so
                                                              // forceRefresh has no effect on this request.
                                                              var nearest = await policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds")
                                                                                          .ExecuteAsync(bpmLogic.Value.GetNearestVacationAsync, cancel);
                                                              var subtitle = GetEventInterval(nearest, false, true, true, true);
                                                              var badge = GetBadge(nearest);
                                                              // The command is created only for a non-null
                                                              // vacation; otherwise tapCommand stays null and is
                                                              // not assigned, because the data path returns early.
                                                              var tapCommand = nearest?.Then(value => new AwaitableCommand(async () =>
                                                                                                {
                                                                                                    // The page state is switched before the navigation
                                                                                                    // is awaited and switched back after it, bracketing
                                                                                                    // the whole open operation.
                                                                                                    var stateSwitcher = new PageVmStateSwitcher(navigationService);
                                                                                                    stateSwitcher.TryChange();
                                                                                                    // Vacations of the WithoutDateToApprove, WithoutDate
                                                                                                    // and Another types open the list tab and then try
                                                                                                    // to open that vacation. Any other type opens the
                                                                                                    // calendar tab with no callback.
                                                                                                    // CancellationToken.None means the open is not tied
                                                                                                    // to the refresh's token.
                                                                                                    await (value.Type switch
                                                                                                    {
                                                                                                        VacationToSignType.WithoutDateToApprove or VacationToSignType.WithoutDate or
                                                                                                            VacationToSignType.Another =>
                                                                                                            exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(() =>
                                                                                                               vacationsStrategy
                                                                                                                  .Value.OpenAsync(CancellationToken.None, MyVacationsTabType.List,
                                                                                                                                   async pageVm =>
                                                                                                                                   {
                                                                                                                                       // The callback waits 2000 ms before reading the
                                                                                                                                       // page's collection, so the search runs on whatever
                                                                                                                                       // the collection holds by then.
                                                                                                                                       await Task.Delay(2000);
                                                                                                                                       var mySignatureGroup =
                                                                                                                                            pageVm.MyVacationsCollection;
                                                                                                                                       // The groups are searched for an item with the
                                                                                                                                       // vacation's Id. Any stops at the first match in a
                                                                                                                                       // group and FirstOrDefault stops at the first group
                                                                                                                                       // that has one, so at most one tap command runs. The
                                                                                                                                       // returned group is not used.
                                                                                                                                       mySignatureGroup?
                                                                                                                                         .FirstOrDefault(group => group.Any(item =>
                                                                                                                                         {
                                                                                                                                             // A match executes that item's own tap command with
                                                                                                                                             // the item as its argument, which opens the vacation
                                                                                                                                             // as if the user had tapped it in the list.
                                                                                                                                             if (item.Item.Id == value.Id)
                                                                                                                                             {
                                                                                                                                                 item.TapCommand?.Execute(item);
                                                                                                                                                 return true;
                                                                                                                                             }

                                                                                                                                             return false;
                                                                                                                                         }));
                                                                                                                                   }))),
                                                                                                        _ => exceptionHandler
                                                                                                           .PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(() =>
                                                                                                              vacationsStrategy
                                                                                                                 .Value.OpenAsync(CancellationToken.None, MyVacationsTabType.Calendar, null)))
                                                                                                    });
                                                                                                    // Reached after the awaited open completes. If the
                                                                                                    // awaited task throws, this line is skipped.
                                                                                                    stateSwitcher.TryChangeBack();
                                                                                                })
                                                                                      .TrackAsTap(TrackEventNameType.HomeWidget, null));

                                                              // As in the other refreshes, the vacation data is
                                                              // applied only on the main thread.
                                                              mainThreadWrapper.Value.BeginInvokeOnMainThread(() =>
                                                              {
                                                                  vm.AnyDataLoaded = nearest is not null;
                                                                  if (!vm.AnyDataLoaded)
                                                                  {
                                                                      vm.Subtitle = default;
                                                                      return;
                                                                  }

                                                                  // The title follows the same type split as the tap
                                                                  // command: the three signature-related types get the
                                                                  // signing title, and all others get the plain
                                                                  // vacation title.
                                                                  vm.Title = nearest.Type switch
                                                                  {
                                                                      VacationToSignType.WithoutDateToApprove or VacationToSignType.WithoutDate or
                                                                          VacationToSignType.Another => "Подпишите приказ на отпуск",
                                                                      _ => "Отпуск"
                                                                  };

                                                                  vm.Subtitle = subtitle;
                                                                  vm.BadgeText = badge.badge;
                                                                  vm.BadgeColor = badge.badgeColor;
                                                                  vm.BadgeTextColor = badge.badgeTextColor;
                                                                  // The whole command is replaced on each refresh that
                                                                  // finds a vacation, so a tap always acts on the
                                                                  // latest one.
                                                                  vm.TapCommand = tapCommand;
                                                              });
                                                          });
                                                      }));
                                                  }));
            }

            // The password item is added without any access check, so Items has at least one entry
            // here and IsEnabled comes out true.
            IsEnabled = Items.Any();
        }
    }
}
