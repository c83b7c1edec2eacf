using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using AutoMapper;
using DataModel.Approval;
using DataModel.Definitions.Extensions;
using DataModel.Enums.Approval;
using DataModel.Remedy;
using DataModel.Requests.Remedy;
using System.Reactive.Concurrency;
using DataModel.Responses.Remedy;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.Models.CommonStrategies.Approvals;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using Polly;
using Polly.Registry;
using DataModel.Responses.ServiceDesk;
using SoltaRia.Definitions.ViewModelLinking;
using DataModel.Enums.Remedy;
using static SoltaRia.Definitions.Enums.PolicyTypes;

namespace SoltaRia.ViewModels.Home
{
    [Description(description: "important")]
    public class HomeImportantWidgetViewModel: BaseWidgetViewModel, IHomeWidgetViewModel
    {
        private const Int32 REMEDY_ENTITIES_LOAD_LIMIT = 20;

        private readonly IMobileApplicationConfigService _configService;

        private IReadOnlyList<SystemType> _approvalSystemsTypes;

        private IEnumerable<SystemType> ApprovalSystemsTypes => _approvalSystemsTypes ??= _configService.AccessList.Approvals?.ToArray() ?? Array.Empty<SystemType>();

        public HomeImportantWidgetViewModel(IBackgroundService backgroundService,
                                            IExceptionHandler exceptionHandler,
                                            IPoliciesCache policiesCache,
                                            IReadOnlyPolicyRegistry<String> policies,
                                            UserContext userContext,
                                            INavigationService navigationService,
                                            IScheduler scheduler,
                                            IMobileApplicationConfigService configService,
                                            Lazy<IXamarinEssentialsMainThreadWrapper> mainThreadWrapper,
                                            Lazy<IMapper> mapper,
                                            Lazy<IDateTimeService> dateTimeService,
                                            Lazy<IApprovalLogic> approvalLogic,
                                            Lazy<IServiceDeskLogic> serviceDeskLogic,
                                            Lazy<IRemedyLogic> remedyLogic,
                                            Lazy<IOpenApprovalItemStrategy> openApprovalItemStrategy)
            : base(scheduler, dateTimeService, "Требует внимания")
        {
            _configService = configService;

            if (_configService.AccessList.ApprovalsEnabled && _configService.AccessList.AnyApprovalsEnabled)
            {
                Items.Add(item: new WidgetItemViewModel(AppPNGImage.IcEmojiHandshake, "Согласования", null,
                                                        new AwaitableCommand<ConcurrentBag<ApprovalModel>>(
                                                        async approvals =>
                                                        {
                                                            if (approvals?.Count == 1)
                                                            {
                                                                await openApprovalItemStrategy.Value.ExecuteAsync(approvals.ElementAt(0));
                                                            }
                                                            else
                                                            {
                                                                await navigationService.NavigateAsync(PageType.ApprovalsPage);
                                                            }
                                                        }), WidgetItemViewModelTailType.Chevron, true, null,
                                                        async(vm, forceRefresh, cancel) =>
                                                                   {
                                                                       await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: async () =>
                                                                                                                                                                           {
                                                                                                                                                                               await backgroundService.PerformInBackgroundAsync(action: async () =>
                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                            var approvals = new ConcurrentBag<ApprovalModel>();

                                                                                                                                                                                                                                            mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                                                                        vm.TapCommandParameter =
                                                                                                                                                                                                                                                                                                            approvals;
                                                                                                                                                                                                                                                                                                    });

                                                                                                                                                                                                                                            ApprovalSystemsTypes.ForEach(action:
                                                                                                                                                                                                                                                                             system =>
                                                                                                                                                                                                                                                                             {
                                                                                                                                                                                                                                                                                 var context = PolicyContextBuilder.GetApprovalsContext(system: system, userContext.Login);

                                                                                                                                                                                                                                                                                 if (!policiesCache.HasCache(context: context))
                                                                                                                                                                                                                                                                                 {
                                                                                                                                                                                                                                                                                     mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                                                             {
                                                                                                                                                                                                                                                                                                                                                 vm.Subtitle = null;
                                                                                                                                                                                                                                                                                                                                             });
                                                                                                                                                                                                                                                                                 }

                                                                                                                                                                                                                                                                                 if (forceRefresh)
                                                                                                                                                                                                                                                                                 {
                                                                                                                                                                                                                                                                                     policiesCache.ClearCache(context: context);
                                                                                                                                                                                                                                                                                 }
                                                                                                                                                                                                                                                                             });

                                                                                                                                                                                                                                            await Task.WhenAll(ApprovalSystemsTypes.Select(selector: async system =>
                                                                                                                                                                                                                                                                                      {
                                                                                                                                                                                                                                                                                          await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: async () =>
                                                                                                                                                                                                                                                                                                                                                                                                      {
                                                                                                                                                                                                                                                                                                                                                                                                          var context = PolicyContextBuilder.GetApprovalsContext(system: system, userContext.Login);

                                                                                                                                                                                                                                                                                                                                                                                                          var waitAndRetryOnceAfter10Seconds = policies.Get<IAsyncPolicy>(key: nameof(SmartWaitAndRetryOnceAfter10Seconds));
                                                                                                                                                                                                                                                                                                                                                                                                          var cache2MinPolicy = policies.Get<IAsyncPolicy>(key: nameof(Cache2Min));

                                                                                                                                                                                                                                                                                                                                                                                                          var approvalsResponse = await Policy.WrapAsync(waitAndRetryOnceAfter10Seconds, cache2MinPolicy).ExecuteAsync(action: async (_,
                                                                                                                                                                                                                                                                                                                                                                                                                                                             token) => await approvalLogic.Value.GetAsync(system: system, token: token),
                                                                                                                                                                                                                                                                                                                                                                                                                                           context: context, cancellationToken: cancel);

                                                                                                                                                                                                                                                                                                                                                                                                          approvalsResponse.ForEach(action: (ApprovalModel approval) => approvals.Add(item: approval));
                                                                                                                                                                                                                                                                                                                                                                                                      }));

                                                                                                                                                                                                                                                                                          if (approvals.Any())
                                                                                                                                                                                                                                                                                          {
                                                                                                                                                                                                                                                                                              mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                                                                      {
                                                                                                                                                                                                                                                                                                                                                          vm.AnyDataLoaded = true;
                                                                                                                                                                                                                                                                                                                                                      });
                                                                                                                                                                                                                                                                                          }
                                                                                                                                                                                                                                                                                      }));

                                                                                                                                                                                                                                            var appr = approvals.ToArray();

                                                                                                                                                                                                                                            var subtitle = appr.Length switch
                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                                <= 1 => appr.Length == 1 ? appr.ElementAt(index: 0).Title : null,
                                                                                                                                                                                                                                                _ => $"{appr.Length} {appr.Length.FormatEnding(firstVariant: "запрос", secondVariant: "запроса", thirdVariant: "запросов")}"
                                                                                                                                                                                                                                            };

                                                                                                                                                                                                                                            mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                                                                        vm.AnyDataLoaded = appr.Any();

                                                                                                                                                                                                                                                                                                        if (!vm.AnyDataLoaded)
                                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                                            vm.Subtitle = null;
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                                            vm.Subtitle = subtitle;
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                    });
                                                                                                                                                                                                                                        });
                                                                                                                                                                           }), customActionOnFail: null);
                                                                   }));
            }

            if (_configService.AccessList.RemedyEnabled)
            {
                Items.Add(item: new WidgetItemViewModel(AppPNGImage.IcEmojiFire, "Remedy ИТ", null,
                                                        new AwaitableCommand<Func<Task>>(
                                                        action => exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: action), customActionOnFail: null)),
                                                        WidgetItemViewModelTailType.Chevron, true, null,
                                                        async(vm, forceRefresh, cancel) =>
                                                                   {
                                                                       await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: async () =>
                                                                                                                                                                           {
                                                                                                                                                                               await backgroundService.PerformInBackgroundAsync(action: async () =>
                                                                                                                                                                                                                                        {
                                                                                                                                                                               var waitAndRetryOnceAfter10Seconds = policies.Get<IAsyncPolicy>(key: nameof(SmartWaitAndRetryOnceAfter10Seconds));
                                                                                                                                                                               var cache2MinPolicy = policies.Get<IAsyncPolicy>(key: nameof(Cache2Min));
                                                                                                                                                                               var cache10MinPolicy = policies.Get<IAsyncPolicy>(key: nameof(Cache10Min));

                                                                                                                                                                               var teams = await Policy.WrapAsync(cache10MinPolicy, waitAndRetryOnceAfter10Seconds).ExecuteAsync(
                                                                                                                                                                                                                                                                                                action: (_,
                                                                                                                                                                                                                                                                                                         token) => remedyLogic.Value.GetRemedyTeamsAsync(login: userContext.Login, cancellationToken: token),
                                                                                                                                                                                                                                                                                                context: PolicyContextBuilder.GetRemedyTeamsContext(login: userContext.Login), cancellationToken: cancel);

                                                                                                                                                                               var incidentsCacheContext = PolicyContextBuilder.GetRemedySearchAsyncContext(remedyEntityType: RemedyEntityType.Incident, login: userContext.Login);
                                                                                                                                                                               var tasksCacheContext = PolicyContextBuilder.GetRemedySearchAsyncContext(remedyEntityType: RemedyEntityType.Task, login: userContext.Login);

                                                                                                                                                                               if (!policiesCache.HasCache(context: incidentsCacheContext) || !policiesCache.HasCache(context: tasksCacheContext))
                                                                                                                                                                               {
                                                                                                                                                                                   mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                           {
                                                                                                                                                                                                                                               vm.Subtitle = null;
                                                                                                                                                                                                                                               vm.TapCommandParameter = null;
                                                                                                                                                                                                                                           });
                                                                                                                                                                               }

                                                                                                                                                                               if (forceRefresh)
                                                                                                                                                                               {
                                                                                                                                                                                   policiesCache.ClearCache(context: incidentsCacheContext);
                                                                                                                                                                                   policiesCache.ClearCache(context: tasksCacheContext);
                                                                                                                                                                               }

                                                                                                                                                                               RemedyResponse[] incidents = null;
                                                                                                                                                                               RemedyResponse[] tasks     = null;

                                                                                                                                                                               var loadIncidents =
                                                                                                                                                                                   exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: async () =>
                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                  var incidentResponse
                                                                                                                                                                                                                                                                      = await Policy.WrapAsync(cache2MinPolicy, waitAndRetryOnceAfter10Seconds).ExecuteAsync(
                                                                                                                                                                                                                                                                                                                                             action: async (_, token) => await remedyLogic.Value.SearchAsync(
                                                                                                                                                                                                                                                                                                                                                                              type: RemedyEntityType.Incident,
                                                                                                                                                                                                                                                                                                                                                                              new RemedySearchRequest
                                                                                                                                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                                                                                                                                  Limit = REMEDY_ENTITIES_LOAD_LIMIT + 1,
                                                                                                                                                                                                                                                                                                                                                                                  Teams = teams.Select(selector: team => team.Id)
                                                                                                                                                                                                                                                                                                                                                                              }, cancellationToken: token), context: incidentsCacheContext, cancellationToken: cancel);

                                                                                                                                                                                                                                                                  incidents = incidentResponse.ToArray();

                                                                                                                                                                                                                                                                  if (incidents.Any())
                                                                                                                                                                                                                                                                  {
                                                                                                                                                                                                                                                                      mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                                                                  vm.AnyDataLoaded = true;
                                                                                                                                                                                                                                                                                                              });
                                                                                                                                                                                                                                                                  }
                                                                                                                                                                                                                                                              }), customActionOnFail: null);

                                                                                                                                                                               var loadTasks =
                                                                                                                                                                                   exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: async () =>
                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                  var taskResponse
                                                                                                                                                                                                                                                                      = await Policy.WrapAsync(cache2MinPolicy, waitAndRetryOnceAfter10Seconds).ExecuteAsync(
                                                                                                                                                                                                                                                                                                                                             action: async (_, token) => await remedyLogic.Value.SearchAsync(
                                                                                                                                                                                                                                                                                                                                                                              type: RemedyEntityType.Task,
                                                                                                                                                                                                                                                                                                                                                                              new RemedySearchRequest
                                                                                                                                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                                                                                                                                  Limit = REMEDY_ENTITIES_LOAD_LIMIT + 1,
                                                                                                                                                                                                                                                                                                                                                                                  Teams = teams.Select(selector: team => team.Id)
                                                                                                                                                                                                                                                                                                                                                                              }, cancellationToken: token), context: tasksCacheContext, cancellationToken: cancel);

                                                                                                                                                                                                                                                                  tasks = taskResponse.ToArray();

                                                                                                                                                                                                                                                                  if (tasks.Any())
                                                                                                                                                                                                                                                                  {
                                                                                                                                                                                                                                                                      mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                                                                  vm.AnyDataLoaded = true;
                                                                                                                                                                                                                                                                                                              });
                                                                                                                                                                                                                                                                  }
                                                                                                                                                                                                                                                              }), customActionOnFail: null);

                                                                                                                                                                               await Task.WhenAll(loadIncidents, loadTasks);

                                                                                                                                                                               incidents ??= Array.Empty<RemedyResponse>();
                                                                                                                                                                               tasks     ??= Array.Empty<RemedyResponse>();

                                                                                                                                                                               var totalCount = (incidents?.Length ?? 0) + (tasks?.Length ?? 0);

                                                                                                                                                                               var singleEntity = totalCount == 1
                                                                                                                                                                                                      ? mapper.Value.Map<ExtendedRemedyModel>(incidents?.FirstOrDefault() ?? tasks?.FirstOrDefault())
                                                                                                                                                                                                      : null;

                                                                                                                                                                               var subtitle = totalCount switch
                                                                                                                                                                               {
                                                                                                                                                                                   <= 1 => totalCount == 1
                                                                                                                                                                                               ? $"{singleEntity.Id} - {singleEntity.State}"
                                                                                                                                                                                               : null,
                                                                                                                                                                                   _ => string.Join(separator: ", ", values: Subtitler())
                                                                                                                                                                               };

                                                                                                                                                                               mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                       {
                                                                                                                                                                                                                                           vm.AnyDataLoaded = totalCount > 0;

                                                                                                                                                                                                                                           if (!vm.AnyDataLoaded)
                                                                                                                                                                                                                                           {
                                                                                                                                                                                                                                               vm.Subtitle = null;
                                                                                                                                                                                                                                               vm.TapCommandParameter = null;
                                                                                                                                                                                                                                           }
                                                                                                                                                                                                                                           else
                                                                                                                                                                                                                                           {
                                                                                                                                                                                                                                               vm.Subtitle = subtitle;
                                                                                                                                                                                                                                               vm.TapCommandParameter = (Func<Task>) (() =>
                                                                                                                                                                                                                                                                                     {
                                                                                                                                                                                                                                                                                         if (singleEntity != null)
                                                                                                                                                                                                                                                                                         {
                                                                                                                                                                                                                                                                                             return navigationService.NavigateAsync(pageKey: PageType.RemedyDetailsPage,
                                                                                                                                                                                                                                                                                                                                    parameter: new RemedyDetailsVMLink
                                                                                                                                                                                                                                                                                                                                                                  {
                                                                                                                                                                                                                                                                                                                                                                      Details          = singleEntity,
                                                                                                                                                                                                                                                                                                                                                                      RemedyEntityType = singleEntity.GetEntityType(),
                                                                                                                                                                                                                                                                                                                                                                      Teams            = teams
                                                                                                                                                                                                                                                                                                                                                                  }
                                                                                                                                                                                                                                                                                                                                    );
                                                                                                                                                                                                                                                                                         }

                                                                                                                                                                                                                                                                                         return navigationService.NavigateAsync(pageKey: PageType.RemedyPage,
                                                                                                                                                                                                                                                                                                                                parameter: new RemedyVmLink
                                                                                                                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                                                                                                                  RemedyEntityType = tasks.Any() && !incidents.Any()
                                                                                                                                                                                                                                                                                                                                                                                         ? RemedyEntityType.Task
                                                                                                                                                                                                                                                                                                                                                                                         : RemedyEntityType.Incident
                                                                                                                                                                                                                                                                                                                                                                              }
                                                                                                                                                                                                                                                                                                                                );
                                                                                                                                                                                                                                                                                     });
                                                                                                                                                                                           }
                                                                                                                                                                                           });

                                                                                                                                                                               IEnumerable<String> Subtitler()
                                                                                                                                                                               {
                                                                                                                                                                                   switch (incidents.Length, tasks.Length)
                                                                                                                                                                                   {
                                                                                                                                                                                       case ( > REMEDY_ENTITIES_LOAD_LIMIT, > REMEDY_ENTITIES_LOAD_LIMIT):
                                                                                                                                                                                           yield return
                                                                                                                                                                                               $"Более {REMEDY_ENTITIES_LOAD_LIMIT} {REMEDY_ENTITIES_LOAD_LIMIT.FormatEnding(firstVariant: "инцидент", secondVariant: "инцидента", thirdVariant: "инцидентов")} и {REMEDY_ENTITIES_LOAD_LIMIT.FormatEnding(firstVariant: "задача", secondVariant: "задачи", thirdVariant: "задач")}";

                                                                                                                                                                                           break;
                                                                                                                                                                                       default:
                                                                                                                                                                                       {
                                                                                                                                                                                           if (incidents.Length > 0)
                                                                                                                                                                                           {
                                                                                                                                                                                               yield return incidents.Length > REMEDY_ENTITIES_LOAD_LIMIT
                                                                                                                                                                                                                ? $"Более {REMEDY_ENTITIES_LOAD_LIMIT} {REMEDY_ENTITIES_LOAD_LIMIT.FormatEnding(firstVariant: "инцидент", secondVariant: "инцидента", thirdVariant: "инцидентов")}"
                                                                                                                                                                                                                : $"{incidents.Length} {incidents.Length.FormatEnding(firstVariant: "инцидент", secondVariant: "инцидента", thirdVariant: "инцидентов")}";
                                                                                                                                                                                           }

                                                                                                                                                                                           if (tasks.Length > 0)
                                                                                                                                                                                           {
                                                                                                                                                                                               yield return tasks.Length > REMEDY_ENTITIES_LOAD_LIMIT
                                                                                                                                                                                                                ? $"{(incidents.Length > 0 ? "более" : "Более")} {REMEDY_ENTITIES_LOAD_LIMIT} {REMEDY_ENTITIES_LOAD_LIMIT.FormatEnding(firstVariant: "задача", secondVariant: "задачи", thirdVariant: "задач")}"
                                                                                                                                                                                                                : $"{tasks.Length} {tasks.Length.FormatEnding(firstVariant: "задача", secondVariant: "задачи", thirdVariant: "задач")}";
                                                                                                                                                                                           }

                                                                                                                                                                                           break;
                                                                                                                                                                                       }
                                                                                                                                                                                   }
                                                                                                                                                                               }
                                                                                                                                                                                                                                        });
                                                                                                                                                                           }), customActionOnFail: null);
                                                                   }));
            }

            if (_configService.AccessList.ServiceDeskEnabled)
            {
                Items.Add(item: new WidgetItemViewModel(AppPNGImage.IcEmojiCardIndexDividers, "Service Desk", null,
                                                        new AwaitableCommand<ServiceDeskCarouselResponse>(
                                                        async (ServiceDeskCarouselResponse carousel) =>
                                                        {
                                                            if (carousel?.CarouselApplications?.Count() == 1)
                                                            {
                                                                if (carousel.CarouselApplications.ElementAt(index: 0) is ServiceDeskApplicationSimpleResponse application)
                                                                {
                                                                    var statusChanger = new PageVmStateSwitcher(navigationService: navigationService);

                                                                    statusChanger.TryChange();

                                                                    await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(performableAction: new PerformableAction(action: async () =>
                                                                                                                                                                                          {
                                                                                                                                                                                              var applicationResponse
                                                                                                                                                                                                  = await serviceDeskLogic.Value.GetApplicationAsync(applicationId: application.Id, token: default);

                                                                                                                                                                                              await navigationService.NavigateAsync(pageKey: PageType.ServiceDeskApplicationDetail,
                                                                                                                                                                                                                                    parameter: new ServiceDeskApplicationVmLink(application: applicationResponse)
                                                                                                                                                                                                                                    );
                                                                                                                                                                                          }));

                                                                    statusChanger.TryChangeBack();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                await navigationService.NavigateAsync(PageType.ServiceDesk);
                                                            }
                                                        }), WidgetItemViewModelTailType.Chevron, true, null,
                                                        async(vm, forceRefresh, cancel) =>
                                                                   {
                                                                       await exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(action: async () =>
                                                                                                                                                                           {
                                                                                                                                                                               await backgroundService.PerformInBackgroundAsync(action: async () =>
                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                            ServiceDeskCarouselResponse carousel
                                                                                                                                                                                                                                                = await policies.Get<IAsyncPolicy>(key: nameof(SmartWaitAndRetryOnceAfter10Seconds))
                                                                                                                                                                                                                                                                .ExecuteAsync(
                                                                                                                                                                                                                                                                     action: serviceDeskLogic.Value.GetCarouselAsync, cancellationToken: cancel);

                                                                                                                                                                                                                                            var subtitle = GetSubtitle();

                                                                                                                                                                                                                                            mainThreadWrapper.Value.BeginInvokeOnMainThread(action: () =>
                                                                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                                                                        vm.AnyDataLoaded = carousel?.CarouselApplications?.Any() == true;

                                                                                                                                                                                                                                                                                                        if (!vm.AnyDataLoaded)
                                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                                            vm.Subtitle = null;
                                                                                                                                                                                                                                                                                                            vm.TapCommandParameter = null;
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                                            vm.Subtitle = subtitle;
                                                                                                                                                                                                                                                                                                            vm.TapCommandParameter = carousel;
                                                                                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                                                                                    });

                                                                                                                                                                               String
                                                                                                                                                                                   GetSubtitle()
                                                                                                                                                                               {
                                                                                                                                                                                   if (carousel.CarouselApplications.IsNullOrEmpty())
                                                                                                                                                                                   {
                                                                                                                                                                                       return null;
                                                                                                                                                                                   }

                                                                                                                                                                                   if (carousel.CarouselApplications.Count() == 1)
                                                                                                                                                                                   {
                                                                                                                                                                                       ServiceDeskApplicationSimpleResponse application
                                                                                                                                                                                           = carousel.CarouselApplications.ElementAt(index: 0);

                                                                                                                                                                                       return $@"«{application.ApplicationStatus.Name}» – {application.Name}";
                                                                                                                                                                                   }
                                                                                                                                                                                   
                                                                                                                                                                                   var statusesGroups
                                                                                                                                                                                       = carousel.CarouselApplications.GroupBy(application => application.ApplicationStatus.Name)
                                                                                                                                                                                                 .ToArray();
                                                                                                                                                                                   
                                                                                                                                                                                   if (statusesGroups.Length == 1)
                                                                                                                                                                                   {
                                                                                                                                                                                       IGrouping<string, ServiceDeskApplicationSimpleResponse> groupOfOneStatus = statusesGroups[0];
                                                                                                                                                                                       Int32 groupCount = groupOfOneStatus.Count();
                                                                                                                                                                                       
                                                                                                                                                                                       return $@"«{groupOfOneStatus.Key}» – {groupCount} {groupCount.FormatEnding(firstVariant: "заявка", secondVariant: "заявки", thirdVariant: "заявок")}";
                                                                                                                                                                                   }
                                                                                                                                                                                   
                                                                                                                                                                                   return string.Join(separator: ", ",
                                                                                                                                                                                                      statusesGroups.Select(group =>
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                Int32 groupCount = group.Count();
                                                                                                                                                                                                                                
                                                                                                                                                                                                                                return $@"«{group.Key}» – {groupCount}";
                                                                                                                                                                                                                            }));
                                                                                                                                                                               }
                                                                                                                                                                                                                                        });
                                                                                                                                                                           }), customActionOnFail: null);
                                                                   }));
            }

            IsEnabled = Items.Any();
        }
    }
}
