/*
 * Builds one Autofac container for the app and exposes it through static members, so code anywhere
 * can resolve services after Initialize. A platform subclass adds its registrations first. The
 * Init* helpers then register services, logic classes, a GraphQL client, policies, repositories,
 * scanned view models, widgets, template selectors and a SignalR hub into one static builder.
 * After Build, core services are resolved into static fields that registration lambdas read later
 * at resolve time, which fixes the order of the steps. A login-change handler swaps in a fresh
 * child scope, and the page map is configured last through the resolved page builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reactive.Concurrency;
using System.Reflection;
using System.Threading.Tasks;
using Autofac;
using Autofac.Core;
using AutoMapper;
using DataModel.Responses.Directory;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using static TalvoNex.Core.Initializer;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.GraphQLResponses;
using TalvoNex.Core.Logic.Helpers;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Logic.Methods;
using TalvoNex.Core.Services;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DAL.Repositories;
using SoltaRia.Dal.Repositories;
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.Models.AppLinkStrategy;
using SoltaRia.Definitions.Models.AppLinkStrategy.EasterEggs;
using SoltaRia.Definitions.Models.CommonStrategies.Approvals;
using SoltaRia.Definitions.Models.CommonStrategies.Remedy;
using SoltaRia.Definitions.Models.NotificationStrategies;
using SoltaRia.Definitions.Models.PulseLinkStrategies;
using SoltaRia.Services;
using SoltaRia.Services.Cache;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using SoltaRia.ViewModels.AboutApp;
using SoltaRia.ViewModels.Birthdays;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using SoltaRia.ViewModels.Equipment;
using SoltaRia.ViewModels.Feed;
using SoltaRia.ViewModels.GlobalSearch;
using SoltaRia.ViewModels.HelpDesk;
using SoltaRia.ViewModels.HelpDesk.Details;
using SoltaRia.ViewModels.News;
using SoltaRia.ViewModels.News.Details;
using SoltaRia.ViewModels.Profile;
using SoltaRia.ViewModels.Profile.NotificationsSettings;
using SoltaRia.ViewModels.Reports;
using SoltaRia.ViewModels.Reports.Details;
using SoltaRia.ViewModels.Services.Approvals;
using SoltaRia.ViewModels.Services.Approvals.Details;
using SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo;
using SoltaRia.ViewModels.Services.Compliance;
using SoltaRia.ViewModels.Services.Coworking;
using SoltaRia.ViewModels.Services.CorporateUniversity;
using SoltaRia.ViewModels.Services.Coworking.MyCars;
using SoltaRia.ViewModels.Services.Duty;
using SoltaRia.ViewModels.Services.Hotline;
using SoltaRia.ViewModels.Services.HR;
using SoltaRia.ViewModels.Services.NewRequest;
using SoltaRia.ViewModels.Services.PpInfo;
using SoltaRia.ViewModels.Services.Print;
using SoltaRia.ViewModels.Services.Remedy;
using SoltaRia.ViewModels.Services.Remedy.Actions;
using SoltaRia.ViewModels.Services.RemedyTb;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.Teleport;
using SoltaRia.ViewModels.Services.ToDoList;
using SoltaRia.ViewModels.Services.ToDoList.Colleagues;
using SoltaRia.ViewModels.Services.ToDoList.Details;
using SoltaRia.ViewModels.Services.Transfer;
using SoltaRia.ViewModels.Services.Transfer.Items;
using SoltaRia.ViewModels.Services.UniversalGateway;
using SoltaRia.ViewModels.Services.UniversalGateway.Details;
using SoltaRia.ViewModels.Services.Vacations;
using SoltaRia.ViewModels.StaticPages;
using SoltaRia.ViewModels.StupidityChampionship;
using SoltaRia.ViewModels.Stories;
using SoltaRia.ViewModels.ObraNex;
using SoltaRia.ViewModels.Vacation;
using SoltaRia.ViewModels.Home;
using SoltaRia.ViewModels.Karma;
using SoltaRia.ViewModels.Services.HR.Covid;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.BankOfIdeas;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.IdaMain;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.MyIdeas;
using SoltaRia.ViewModels.Common.ModernPicker;
using SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions;
using SoltaRia.ViewModels.EasterEggs;
using SoltaRia.ViewModels.Services.HelpDeskChatBot;
using SoltaRia.Views.Services.HelpDeskChatBot;
using SoltaRia.Views.Services.NewRequest;
using Polly.Registry;
using ReactiveUI;
using RestSharp;
using Xamarin.Forms;
using Xamarin.Essentials;
using PageStacks = SoltaRia.Definitions.PageStacks;
using System;
using RestSharp.Serializers.NewtonsoftJson;

namespace SoltaRia.Containers
{
    /// <summary>
    /// Abstract so that a platform project can supply InitDependencyServices. Every field here is
    /// static, so whichever subclass instance runs Initialize, the process ends up with one shared
    /// container, one current scope and one set of cached core services.
    /// </summary>
    public abstract class IocInitializer
    {
        /// <summary>
        /// Root container from the last successful Build. It stays null until Build returns. Root
        /// singletons such as UserContext, the REST clients and the hub connection belong to it,
        /// and nothing in this class disposes it.
        /// </summary>
        private static IContainer _container;
        /// <summary>
        /// Child scope of the root, created by the login-change handler. It stays null until the
        /// first OnLoginChanged event, and each later event disposes it and replaces it with a new
        /// one.
        /// </summary>
        private static ILifetimeScope _currentUserScope;
        /// <summary>
        /// Shared by all Init* helpers, which are static and register into this field rather than
        /// taking a parameter. They must therefore run after Initialize has assigned it and before
        /// Build, since registrations added after Build are not accepted.
        /// </summary>
        private static ContainerBuilder _builder;
        /// <summary>
        /// Resolved after Build and used by InitPages and ReconfigureTabbed. Calling
        /// ReconfigureTabbed before a successful Initialize finds this field null.
        /// </summary>
        private static IPageBuilder _pageBuilder;
        /// <summary>
        /// Captured from Properties before any registration. It is therefore available to the catch
        /// blocks, the login handler and the GraphQL message handler even when a later step fails.
        /// </summary>
        private static IDebuggerService _debuggerService;
        /// <summary>
        /// Read by the exception-handler delegates each time an error is handled, not when the
        /// delegates are created, so it only has to be set before the first error arrives.
        /// </summary>
        private static IDialogService _dialogService;
        /// <summary>
        /// The single UserContext instance. It is read by the view model activation handler and
        /// passed to the GraphQL message handler, and its OnLoginChanged event drives the
        /// child-scope swap.
        /// </summary>
        private static UserContext _userContext;
        /// <summary>
        /// Handed to every PageVM that is activated through a scanned or per-scope view model
        /// registration.
        /// </summary>
        private static IExceptionHandler _exceptionHandler;
        /// <summary>
        /// Read by the PpInfo and Teleport client factories when those logic classes are first
        /// resolved. Their base URLs come from its Configuration property.
        /// </summary>
        private static IMobileApplicationConfigService _applicationConfigService;
        private static IMapper _mapper;
        /// <summary>
        /// Resolves from the per-login child scope once a login change has created one, otherwise
        /// from the root container. Scoped registrations resolved before the first login therefore
        /// live in the root and are never disposed by a login change.
        /// </summary>
        public static ILifetimeScope Container => _currentUserScope ?? _container;
        /// <summary>
        /// Becomes true only at the end of a run in which every step succeeded. It has a private
        /// setter, so only Initialize can change it.
        /// </summary>
        public static bool IocInitialized { get; private set; }

        /// <summary>
        /// Generic shortcut over Container. After the first login change the lookup starts in the
        /// current child scope, so InstancePerLifetimeScope services come back as that login's
        /// instances, while singletons still come from the root.
        /// </summary>
        public static TService Resolve<TService>()
        {
            return Container.Resolve<TService>();
        }

        /// <summary>
        /// The steps below run in a fixed order that the resolve-time lambdas depend on: builder,
        /// registrations, Build, resolves into static fields, login hook, page map, flag. Moving a
        /// step across Build, or ahead of the resolves, breaks that chain.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Repeat calls are no-ops only after a full success. IocInitialized is set at the
                // very end, so a failed run leaves it false and the next call rebuilds everything
                // from a new builder.
                if (IocInitialized) return;

                // Assigned before any Init* call, because those helpers read this static field
                // directly instead of receiving the builder.
                _builder = new ContainerBuilder();
                // Taken before any registration so the catch block below can log even when
                // registration or the build fails.
                _debuggerService = Properties.DebuggerService;

                // Platform-specific registrations go first. Later registrations of the same
                // service override these for single resolution, because Autofac's last
                // registration wins.
                InitDependencyServices(_builder);

                // The mapper is built at registration time rather than at first resolve, so an
                // exception from its Build aborts Initialize before any container exists.
                // RegisterInstance hands the same IMapper object to every consumer.
                _builder.RegisterInstance<IMapper>(new Mapper().Build());

                // Across these helpers, order matters only where one service type is registered
                // more than once: a single resolve returns the last registration, and a collection
                // enumerates them in registration order. Dependencies are looked up at resolve
                // time, so a type may be registered before the types it needs.
                InitServices();
                InitLogicServices();
                // The GraphQL client factory reads _userContext when it runs. Resolving
                // IGraphQLClient or IUsersLogic is therefore only valid after the resolves that
                // follow Build.
                InitGraphQLLogicServices();
                InitPolicies();
                InitRepositories();
                // The scan registers types AsSelf only. Any view model that consumers request
                // through an interface, such as the widgets in InitWidgets, needs its own
                // registration under that interface.
                InitViewModels();
                InitWidgets();
                InitTemplateSelectors();
                // The hub registration builds nothing yet. The HubConnection is created at its
                // first resolve, with the URL and headers current at that moment.
                InitHubs();

                // All registrations must be made before this point. Autofac does not accept new
                // registrations on a built container, so any Init* step added later must run above
                // this line.
                _container = _builder.Build();

                // These statics are read by registration lambdas at resolve time, not at
                // registration time. Examples are the GraphQL handler, the view model activation
                // handler and the exception-handler delegate. Anything that resolves those
                // services must run after these assignments.
                _pageBuilder = _container.Resolve<IPageBuilder>();
                _dialogService = _container.Resolve<IDialogService>();
                // Resolving UserContext here activates the singleton, which runs its OnActivated
                // step and sets DefaultToken before any other code receives the instance. The view
                // model activation handler later hands out this same reference.
                _userContext = _container.Resolve<UserContext>();
                // Resolving the handler here runs OnExceptionHandlerActivated. Its delegates use
                // _dialogService only when an error is handled, and _dialogService is already set
                // by then.
                _exceptionHandler = _container.Resolve<IExceptionHandler>();
                // Assigned here so that the PpInfo and Teleport factories can reach it later.
                // Those factories still need the remote configuration to be loaded by the time
                // their logic is first resolved.
                _applicationConfigService = _container.Resolve<IMobileApplicationConfigService>();

                // Each login change drops the previous child scope and opens a new one.
                // InstancePerLifetimeScope registrations, such as IHubConnectionProxy and
                // HdChatBotViewModel, then get fresh instances per user. Singletons stay shared in
                // the root.
                _userContext.OnLoginChanged += (_, _) =>
                {
                    // Without this try block, an exception from the dispose or from
                    // BeginLifetimeScope would propagate into whatever code raised OnLoginChanged.
                    try
                    {
                        // Disposing the old scope also disposes the disposable scoped instances it
                        // created. Anything still holding them after a login change holds disposed
                        // objects.
                        _currentUserScope?.Dispose();
                        // The new scope is begun on the root container, not on the previous scope,
                        // so scopes do not nest. With two login changes, the first creates scope
                        // A, and the second disposes A and creates B directly under the root.
                        _currentUserScope = _container.BeginLifetimeScope();
                    }
                    catch (Exception e)
                    {
                        // A failure here is only logged. _currentUserScope may then still point at
                        // the disposed scope, or keep the old one, and Container keeps returning
                        // it.
                        _debuggerService.Log(e);
                    }
                };

                // Needs _pageBuilder, so it must follow the resolves above. It runs after the
                // container is built because page configuration goes through the resolved
                // IPageBuilder, not the builder.
                InitPages();

                // Set only after every step has succeeded. It is the sole guard against running
                // Initialize twice.
                IocInitialized = true;

                // Logged only on the success path, after the flag has been set.
                _debuggerService.Log(typeof(IocInitializer).FullName + " finished successfully");
            }
            catch (Exception e)
            {
                // Exceptions are swallowed. The app continues with IocInitialized false, and
                // _container may be null, which makes Resolve throw.
                _debuggerService.Log(e);
                // The exception and this summary line go to the log as two separate entries, so
                // the failure can be matched with its cause.
                _debuggerService.Log(typeof(IocInitializer).FullName + " finished unsuccessfully");
            }
        }

        /// <summary>
        /// Implemented per platform to add services that only the platform project can supply. It
        /// receives the same builder used for everything else.
        /// </summary>
        protected abstract void InitDependencyServices(ContainerBuilder builder);

        /// <summary>
        /// Registers a GraphQL client whose serializer renames the generic Result property per
        /// response type, and registers the users logic that goes through that client.
        /// </summary>
        private static void InitGraphQLLogicServices()
        {
            // Created once, at registration time, and captured by the client factory below. The
            // renames therefore apply to every response that the singleton client deserializes.
            var contractResolver = new GraphQLContractResolver();
            // Maps the generic Result property to the JSON field "user_details" for the
            // single-user response. The next line maps it to "users_details" for the list
            // response. Each rename is keyed by the closed generic type, so a new response shape
            // needs its own entry.
            contractResolver.RenameProperty(typeof(GqlResponse<UserDetailsResponse>), "Result", "user_details");
            contractResolver.RenameProperty(typeof(GqlResponse<IEnumerable<UserDetailsResponse>>), "Result", "users_details");

            // One client for the app lifetime. The endpoint is fixed from Config.GetApi() at first
            // resolve, so a later change to the API base is not picked up.
            _builder.Register(x =>
                {
                    // The message handler receives the static _userContext and _debuggerService as
                    // they are at first resolve. The endpoint is built by plain string
                    // concatenation with no separator, so Config.GetApi() must end with a slash: a
                    // base of x/ gives x/graphql.
                    var options = new GraphQL.Client.Http.GraphQLHttpClientOptions
                    {
                        EndPoint = new Uri(Config.GetApi() + "graphql"),
                        HttpMessageHandler = new GraphQLHttpClientMessageHandler(_userContext, _debuggerService)
                    };

                    // The Newtonsoft serializer gets settings whose only customisation is the
                    // contract resolver above, so every other option stays at the serializer's
                    // default.
                    return new GraphQL.Client.Http.GraphQLHttpClient(options,
                        new GraphQL.Client.Serializer.Newtonsoft.NewtonsoftJsonSerializer(new Newtonsoft.Json.JsonSerializerSettings
                        {
                            ContractResolver = contractResolver
                        }));
                }).As<GraphQL.Client.Abstractions.IGraphQLClient>()
                .SingleInstance();
            
            // IUsersLogic is served by the GraphQL implementation. As a root singleton, it is not
            // replaced when the login changes.
            _builder.RegisterType<UsersGraphQLLogic>().As<IUsersLogic>().SingleInstance();
        }

        /// <summary>
        /// Registers the chat hub connection as a root singleton and a per-scope proxy over it.
        /// Each login scope therefore gets its own proxy around the one connection.
        /// </summary>
        private static void InitHubs()
        {
            // The connection is a root singleton built once. The URL and headers are fixed at
            // first resolve, but the token is not, see below.
            _builder.Register(c =>
                {
                    // The same concatenation rule as the GraphQL endpoint applies, so the base URL
                    // needs a trailing slash for the path to end in chat. Build only creates the
                    // connection and does not start it. With WithAutomaticReconnect and no
                    // arguments, SignalR retries after 0, 2, 10 and 30 seconds and then stops.
                    return new HubConnectionBuilder()
                        .WithUrl(Config.GetApi() + "chat",
                            options =>
                            {
                                // Runs on each (re)connect and resolves UserContext through
                                // Container, so the token current at that moment is sent rather
                                // than the one at build time.
                                options.AccessTokenProvider = () =>
                                    Task.FromResult(Container.Resolve<UserContext>().AccessToken);
                                // Headers are fixed when the connection is built. Unlike the
                                // access token, they are not re-read on reconnect.
                                options.Headers.Add("x-api-version", "1.0");
                                options.Headers.Add("AppId", "talvonex");
                                // AppVersion and Platform are evaluated once, at the first resolve
                                // of HubConnection.
                                options.Headers.Add("AppVersion", Config.AppVersion.ToString());
                                options.Headers.Add("Platform", DeviceInfo.Platform.ToString());
                            })
                        .WithAutomaticReconnect()
                        .Build();
                })
                .AsSelf()
                .SingleInstance();

            // A proxy per lifetime scope. After a login change the new scope gets a new proxy,
            // while the HubConnection underneath stays the same singleton.
            _builder.RegisterType<HubConnectionProxy>().As<IHubConnectionProxy>().InstancePerLifetimeScope();
        }

        /// <summary>
        /// Registers the main REST client, the OIDC client, the singleton UserContext and the
        /// feature logic classes. PpInfoLogic and TeleportLogic get their own REST clients through
        /// a ResolvedParameter.
        /// </summary>
        private static void InitLogicServices()
        {
            // Shared REST client for the main API. Logic classes that take a RestClient get this
            // instance, except PpInfoLogic and TeleportLogic, which are given their own below.
            _builder.Register(c =>
            {
                // The null check sits inside the factory, so a missing API base surfaces as an
                // exception at the first resolve of RestClient, not during Initialize. A malformed
                // base makes new Uri throw at the same point.
                var client = new RestSharp.RestClient(
                        new RestSharp.RestClientOptions
                        {
                            BaseUrl = new Uri(Config.GetApi() ??
                                              throw new ArgumentException("API base url must be defined"))
                        },
                    configureSerialization: config => config.UseNewtonsoftJson())
                    .AddDefaultHeader("AppId", "talvonex")
                    .AddDefaultHeader("AppVersion", Config.AppVersion.ToString());

                // AddDefaultHeader returns the same client as IRestClient; the cast keeps the
                // registration under RestClient, the type the logic classes ask for.
                return (RestSharp.RestClient)client.AddDefaultHeader("Platform", DeviceInfo.Platform.ToString());
            }).AsSelf().SingleInstance();
            
            // The OIDC client is a singleton, so its options, including the redirect URI and
            // scopes, are read from Config once, at first resolve.
            _builder.Register(context =>
            {
                // Resolved through the context passed to this factory rather than through
                // Container, so the lookup stays inside the current resolve operation.
                var navigationService = context.Resolve<INavigationService>();
                var platformCookiesService = context.Resolve<IPlatformCookiesService>();
                // Login goes through the app's own navigation and platform cookies rather than a
                // system browser object.
                var webAuthenticatorBrowser = new WebAuthenticatorBrowser(navigationService, platformCookiesService);

                // Authority and Scope are read from Config at first resolve. The back-channel
                // certificate callback returns true only when SslPolicyErrors is None, so any
                // reported policy error rejects the certificate.
                var options = new OidcClientOptions
                {
                    Authority = Config.Authority,
                    ClientId = "our-obmeno",
                    BackchannelHandler = new HttpClientHandler
                    {
                        ServerCertificateCustomValidationCallback = (message, certificate2, chain, errors) =>
                            errors == System.Net.Security.SslPolicyErrors.None
                    },
                    RedirectUri = "talvonex://callback",
                    Policy = new Policy()
                    {
                        Discovery = new DiscoveryPolicy()
                        {
                            RequireHttps = true
                        }
                    },
                    Browser = webAuthenticatorBrowser,
                    Scope = Config.AuthorityScopes,
                };

                // The OidcClient and the one WebAuthenticatorBrowser created above share a single
                // options object for the life of the app.
                return new OidcClient(options);
            }).AsSelf().SingleInstance();

            // The default token is assigned right after construction, so every consumer of
            // UserContext sees it set. Only one UserContext exists, because it is a singleton.
            _builder.RegisterType<UserContext>().AsSelf().SingleInstance()
                .OnActivated(context => context.Instance.DefaultToken = Config.DefaultToken);
            // Every logic class in this list is a root singleton. State held inside one of them
            // outlives login changes, since a login change replaces only the child scope.
            _builder.RegisterType<RoleService>().As<IRoleService>().SingleInstance();
            _builder.RegisterType<NewsLogic>().As<INewsLogic>().SingleInstance();
            _builder.RegisterType<PulseNewsLogic>().As<IPulseNewsLogic>().SingleInstance();
            _builder.RegisterType<EmailLogic>().As<IEmailLogic>().SingleInstance();
            _builder.RegisterType<DirectoryLogic2>().As<IDirectoryLogic2>().SingleInstance();
            _builder.RegisterType<HelpDeskLogic>().As<IHelpDeskLogic>().SingleInstance();
            _builder.RegisterType<ApprovalLogic>().As<IApprovalLogic>().SingleInstance();
            _builder.RegisterType<RemedyLogic>().As<IRemedyLogic>().SingleInstance();
            _builder.RegisterType<HelpDeskLogic>().As<IHelpDeskLogic>().SingleInstance();
            _builder.RegisterType<PushLogic>().As<IPushLogic>().SingleInstance();
            _builder.RegisterType<CoworkingLogic>().As<ICoworkingLogic>().SingleInstance();
            _builder.RegisterType<MobileApplicationConfigLogic>().As<IMobileApplicationConfigLogic>()
                .SingleInstance();
            _builder.RegisterType<ComplianceLogic>().As<IComplianceLogic>().SingleInstance();
            _builder.RegisterType<SalesLogic>().As<ISalesLogic>().SingleInstance();
            _builder.RegisterType<RatingLogic>().As<IRatingLogic>().SingleInstance();
            _builder.RegisterType<ReportsLogic>().As<IReportsLogic>().SingleInstance();
            _builder.RegisterType<EquipmentLogic>().As<IEquipmentLogic>().SingleInstance();
            _builder.RegisterType<ToDoListLogic>().As<IToDoListLogic>().SingleInstance();
            _builder.RegisterType<HrLogic>().As<IHrLogic>().SingleInstance();
            _builder.RegisterType<HolidaysLogic>().As<IHolidaysLogic>().SingleInstance();
            _builder.RegisterType<ChatBotLogic>().As<IChatBotLogic>().SingleInstance();
            _builder.RegisterType<NotificationLogic>().As<INotificationLogic>().SingleInstance();
            _builder.RegisterType<CovidLogic>().As<ICovidLogic>().SingleInstance();
            _builder.RegisterType<DutyLogic>().As<IDutyLogic>().SingleInstance();
            _builder.RegisterType<FeedLogic>().As<IFeedLogic>().SingleInstance();
            _builder.RegisterType<IdaLogic>().As<IIdaLogic>().SingleInstance();
            _builder.RegisterType<BpmLogic>().As<IBpmLogic>().SingleInstance();
            _builder.RegisterType<UniversalGatewayLogic>().As<IUniversalGatewayLogic>().SingleInstance();
            _builder.RegisterType<DownloadLogic>().As<IDownloadLogic>().SingleInstance();
            _builder.RegisterType<BlinkLogic>().As<IBlinkLogic>().SingleInstance();
            _builder.RegisterType<PrintLogic>().As<IPrintLogic>().SingleInstance();
            _builder.RegisterType<KarmaLogic>().As<IKarmaLogic>().SingleInstance();
            _builder.RegisterType<UserPhoneLogic>().As<IUserPhoneLogic>().SingleInstance();
            _builder.RegisterType<ServiceDeskLogic>().As<IServiceDeskLogic>().SingleInstance();
            _builder.RegisterType<TrackingLogic>().As<ITrackingLogic>().SingleInstance();
            _builder.RegisterType<BirthdaysLogic>().As<IBirthdaysLogic>().SingleInstance();
            _builder.RegisterType<TransferLogic>().As<ITransferLogic>().SingleInstance();
            _builder.RegisterType<GeoLogic>().As<IGeoLogic>().SingleInstance();
            _builder.RegisterType<RemedyTbLogic>().As<IRemedyTbLogic>().SingleInstance();
            _builder.RegisterType<PasswordLogic>().As<IPasswordLogic>().SingleInstance();
            _builder.RegisterType<FavoritesLogic>().As<IFavoritesLogic>().SingleInstance();
            _builder.RegisterType<StoriesLogic>().As<IStoriesLogic>().SingleInstance();
            _builder.RegisterType<CanteensLogic>().As<ICanteensLogic>().SingleInstance();
            _builder.RegisterType<SearchLogic>().As<ISearchLogic>().SingleInstance();
            _builder.RegisterType<StaticPagesLogic>().As<IStaticPagesLogic>().SingleInstance();

            // The ResolvedParameter replaces only the constructor parameter typed RestClient. The
            // shared main-API client is not used here; this logic gets a client built for its own
            // base URL.
            _builder
                .RegisterType<PpInfoLogic>()
                .As<IPpInfoLogic>()
                .WithParameter(new ResolvedParameter(
                    (pi, _) => pi.ParameterType == typeof(RestSharp.RestClient),
                    (_, _) =>
                    {
                        // Read when PpInfoLogic is first resolved, so the remote configuration
                        // must be loaded by then. A missing configuration or URL yields null and
                        // the throw below.
                        var baseUrl = _applicationConfigService?.Configuration?.PpInfoServiceUrl;

                        // Only null is rejected here. A relative or malformed URL passes this
                        // check and makes new Uri throw instead.
                        if (baseUrl == null)
                        {
                            // Thrown inside the parameter factory, so it surfaces when
                            // IPpInfoLogic is resolved, and Autofac reports it wrapped in its own
                            // resolution exception.
                            throw new ArgumentException("API base url must be defined");
                        }

                        // Built once, since the logic is a singleton. A URL that changes in
                        // configuration later is not applied to this client.
                        var client = new RestSharp.RestClient(
                                options: new RestSharp.RestClientOptions() { BaseUrl = new Uri(baseUrl) },
                                configureSerialization: config => config.UseNewtonsoftJson())
                            .AddDefaultHeader("AppId", "talvonex")
                            .AddDefaultHeader("AppVersion", Config.AppVersion.ToString());

                        // No cast is needed here, because the factory returns object. The value is
                        // the RestClient built above, which matches the RestClient constructor
                        // parameter.
                        return client.AddDefaultHeader("Platform", DeviceInfo.Platform.ToString());
                    })
                )
                .SingleInstance();

            // Same pattern as PpInfoLogic, but with the Teleport service URL from the loaded
            // application configuration.
            _builder
                .RegisterType<TeleportLogic>()
                .As<ITeleportLogic>()
                .WithParameter(new ResolvedParameter(
                    (pi, _) => pi.ParameterType == typeof(RestSharp.RestClient),
                    (_, _) =>
                    {
                        // Same precondition: application configuration must be available at first
                        // resolve, otherwise this throws.
                        var baseUrl = _applicationConfigService?.Configuration?.TeleportServiceUrl;

                        // The same null-only check as for PpInfo. A resolve of ITeleportLogic
                        // before the configuration has loaded ends in the exception below.
                        if (baseUrl == null)
                        {
                            throw new ArgumentException("API base url must be defined");
                        }

                        // The Teleport client carries the same three default headers as the main
                        // API client, but with its own base URL.
                        var client = new RestSharp.RestClient(
                                options: new RestSharp.RestClientOptions() { BaseUrl = new Uri(baseUrl) },
                                configureSerialization: config => config.UseNewtonsoftJson())
                            .AddDefaultHeader("AppId", "talvonex")
                            .AddDefaultHeader("AppVersion", Config.AppVersion.ToString());

                        // The returned object is the client built above: AddDefaultHeader adds to
                        // it and returns it.
                        return client.AddDefaultHeader("Platform", DeviceInfo.Platform.ToString());
                    })
                )
                .SingleInstance();
        }

        /// <summary>
        /// Public so the tab set can be rebuilt after start-up. It replaces the main tabbed page
        /// configuration with the four tabs listed here.
        /// </summary>
        public static void ReconfigureTabbed()
        {
            // Needs _pageBuilder, so calling this before Initialize has resolved the page builder
            // fails. The page list, the title dictionary and ChildrenPageIcons are all keyed by
            // the same four PageType values.
            _pageBuilder.ConfigureTabbed(new PageStacks.TabbedPageStack(TabbedPageType.MainTabbedPage,
                typeof(Views.MainTabbedPage), typeof(MainTabbedViewModel),
                new List<PageType>
                {
                    PageType.Home,
                    PageType.NewsPage,
                    PageType.DirectoryPage,
                    PageType.ServicesPage
                },
                new Dictionary<PageType, string>
                {
                    {PageType.Home, "Главная"},
                    {PageType.NewsPage, "Новости"},
                    {PageType.DirectoryPage, "Контакты"},
                    {PageType.ServicesPage, "Сервисы"}
                })
            {
                // The as cast yields null when an image is not a FileImageSource. The tab then has
                // no icon and no error is raised.
                ChildrenPageIcons = new Dictionary<PageType, FileImageSource>
                {
                    {PageType.Home, AppPNGImage.IcHomePage as FileImageSource},
                    {PageType.NewsPage, AppPNGImage.IcNewsPage as FileImageSource},
                    {PageType.DirectoryPage, AppPNGImage.IcDirectoryPage as FileImageSource},
                    {PageType.ServicesPage, AppPNGImage.IcServicesPage as FileImageSource}
                }
            });
        }

        /// <summary>
        /// Maps each PageType to its view and view model types. The view models come from the
        /// container scan in InitViewModels, so each one listed must lie in a namespace containing
        /// "ViewModels".
        /// </summary>
        private static void InitPages()
        {
            // Modal pages
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RequestCreatedSuccessPage,
                typeof(Views.Common.RequestCreatedSuccessPage),
                typeof(RequestCreatedSuccessViewModel)));
            // Inside namespace SoltaRia.Containers, a name such as Views.Common.X resolves
            // relative to SoltaRia, so these references point at SoltaRia.Views types.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TitleDescriptionPage,
                typeof(Views.Common.TitleDescriptionPage),
                typeof(TitleDescriptionViewModel)));
            // Each Configure call pairs one PageType with a view type and a view model type. Only
            // types are passed here, not instances.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ShowAllListPage, typeof(Views.Common.ShowAllListPage),
                typeof(ShowAllListViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.FullPageEditorPage,
                typeof(Views.Common.FullPageEditorPage),
                typeof(FullPageEditorViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RateAppPage, typeof(Views.Common.RateAppPage),
                typeof(RateAppPViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EntryDialogPage,
                typeof(Views.Common.EntryDialogPage),
                typeof(EntryDialogViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.FiltersDialogPage,
                typeof(Views.Common.FiltersDialogPage),
                typeof(FiltersDialogViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TitleDescriptionDialogPage,
                typeof(Views.Common.TitleDescriptionDialogPage),
                typeof(TitleDescriptionDialogViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ImagedDialogPage,
                typeof(Views.Common.ImagedDialogPage),
                typeof(ImagedDialogViewModel)));
            // Fully qualified because no using directive imports the Calendar view model
            // namespace.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PeriodicCalendarDialogPage,
                typeof(Views.Common.PeriodicCalendarDialogPage),
                typeof(ViewModels.Common.Calendar.PeriodicCalendarDialogViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CalendarDialogPage,
                typeof(Views.Common.CalendarDialogPage),
                typeof(ViewModels.Common.Calendar.CalendarDialogViewModel)));
            // CalendarPage uses the unqualified CalendarViewModel, which is a different type from
            // the two Calendar dialog view models above.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CalendarPage, typeof(Views.Common.CalendarPage),
                typeof(CalendarViewModel)));
            // The option view models used inside this picker are registered separately, at the end
            // of InitViewModels.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ModernPicker,
                typeof(Views.Common.ModernPicker.ModernPickerPage),
                typeof(ModernPickerViewModel)));

            // Tabbed pages
            ReconfigureTabbed();

            // other pages
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.WebViewPage, typeof(Views.Common.WebViewPage),
                typeof(WebViewPageVm)));
            // The authorization view models are qualified through ViewModels.Authorization, which
            // has no using directive here.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.WebAuthenticationPage,
                typeof(Views.Authorization.WebAuthenticationPage),
                typeof(ViewModels.Authorization.WebAuthenticationViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.LoginInputPage,
                typeof(Views.Authorization.AuthPage),
                typeof(ViewModels.Authorization.AuthViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CodePage, typeof(Views.Authorization.CodePage),
                typeof(ViewModels.Authorization.CodePageViewModel)));
            // Home, NewsPage, DirectoryPage and ServicesPage, the tab children in
            // ReconfigureTabbed, each get their own page configuration here as well.
            // ServicesViewModel is qualified because SoltaRia.ViewModels.Services itself is not
            // imported, only its sub-namespaces.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Home, typeof(Views.Home.HomePage),
                typeof(ViewModels.Home.HomeViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HomeSettings, typeof(Views.Home.HomeSettingsPage),
                typeof(ViewModels.Home.HomeSettingsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.FeedPage, typeof(Views.Feed.BaseFeedPage),
                typeof(BaseFeedViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.NewsPage, typeof(Views.News.NewsContentPage),
                typeof(NewsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.DiscountsPage,
                typeof(Views.News.DiscountsContentPage), typeof(DiscountsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.NewsDetailsPage,
                typeof(Views.News.Details.NewsDetailsPage),
                typeof(NewsDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EditCommentPage,
                typeof(Views.News.Details.EditComment),
                typeof(EditCommentViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.DirectoryPage,
                typeof(Views.Directory.DirectoryPage),
                typeof(DirectoryViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.SubDirectoryPage,
                typeof(Views.Directory.SubDirectoryPage),
                typeof(SubDirectoryViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EmployeeDetailsPage,
                typeof(Views.Directory.EmployerDetails.EmployeeDetailsPage),
                typeof(EmployeeDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.SendContactPage,
                typeof(Views.Directory.SendContactPage),
                typeof(SendContactViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServicesPage, typeof(Views.Services.ServicesPage),
                typeof(ViewModels.Services.ServicesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ApprovalsPage,
                typeof(Views.Services.Approvals.ApprovalsPage), typeof(ApprovalsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ApprovalsDetailPage,
                typeof(Views.Services.Approvals.Details.ApprovalsDetailPage),
                typeof(ApprovalsDetailViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ApprovalDetailInfoPage,
                typeof(Views.Services.Approvals.Details.DetailInfo.ApprovalDetailInfoPage),
                typeof(ApprovalDetailInfoViewModel)));
            // The BPM vacation plan pages sit under the approvals view namespaces but have their
            // own PageTypes and view models.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BpmVacationsPlanApprovalPage,
                typeof(Views.Services.Approvals.Details.BpmVacationsPlansApprovalPage),
                typeof(BpmVacationsPlansApprovalViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BpmVacationsPlanApprovalCalendarPage,
                typeof(Views.Services.Approvals.Details.DetailInfo.BpmVacationsPlansApprovalCalendarPage),
                typeof(BpmVacationsPlansApprovalCalendarViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyPage, typeof(Views.Services.Remedy.RemedyPage),
                typeof(RemedyViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyDetailsPage,
                typeof(Views.Services.Remedy.RemedyDetailsPage),
                typeof(RemedyDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyEditorActionPage,
                typeof(Views.Services.Remedy.Actions.EditorActionPage), typeof(EditorActionViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyPickerActionPage,
                typeof(Views.Services.Remedy.Actions.PickerActionPage), typeof(PickerActionViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyEntitiesListPage,
                typeof(Views.Services.Remedy.RemedyEntitiesListPage), typeof(RemedyEntitiesListViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyCommentsPage,
                typeof(Views.Services.Remedy.Actions.CommentsPage), typeof(CommentsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.MyRequestListPage,
                typeof(Views.HelpDesk.MyRequstListPage), typeof(MyListRequestViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TemplateListPage,
                typeof(Views.HelpDesk.TemplateListPage),
                typeof(TemplateRequestPageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.NewRequestPage,
                typeof(Views.Services.NewRequest.NewRequestPage), typeof(NewRequestViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.QRScannerPage,
                typeof(Views.Services.NewRequest.QRScannerPage), typeof(QRScannerPageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RequestDetailPage,
                typeof(Views.HelpDesk.Details.RequestDetailPage), typeof(RequestDetailsViewModel)));
            // The coworking group maps six PageTypes, each to its own view and view model. The
            // MyCars pages are configured further down.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingPage,
                typeof(Views.Services.Coworking.CoworkingPage), typeof(CoworkingViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingSearchPage,
                typeof(Views.Services.Coworking.CoworkingSearchPage), typeof(CoworkingSearchViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingSearchResultsPage,
                typeof(Views.Services.Coworking.CoworkingSearchResultsPage),
                typeof(CoworkingSearchResultsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingReservation,
                typeof(Views.Services.Coworking.CoworkingReservationPage),
                typeof(CoworkingReservationViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingReservationInfo,
                typeof(Views.Services.Coworking.CoworkingReservationInfoPage),
                typeof(CoworkingReservationInfoViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingScheme,
                typeof(Views.Services.Coworking.CoworkingSchemePage), typeof(CoworkingSchemeViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ProfilePage,
                typeof(Views.Profile.ProfilePage), typeof(ProfileViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.QRPage,
                typeof(Views.Profile.QRPage), typeof(QRPageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.FavoritePage,
                typeof(Views.Profile.FavoritePage), typeof(FavoriteViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CarouselPage,
                typeof(Views.Profile.CarouselPage), typeof(CarouselViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PhotoPage,
                typeof(Views.Profile.PhotoPage), typeof(PhotoPageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.AboutApp,
                typeof(Views.AboutApp.AboutAppPage), typeof(AboutAppViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ProfileSettingsPage,
                typeof(Views.Profile.ProfileSettingsPage), typeof(ProfileSettingsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.NewsNotificationsSettingsPage,
                typeof(Views.Profile.NotificationsSettings.NewsNotificationsSettingsPage),
                typeof(NewsNotificationsSettingsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListNotificationsSettingsPage,
                typeof(Views.Profile.NotificationsSettings.ToDoListNotificationsSettingsPage),
                typeof(ToDoListNotificationsSettingsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CallIdentifierPage,
                typeof(Views.Profile.CallIdentifierPage),
                typeof(CallIdentifierViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.SettingsListPage,
                typeof(Views.Settings.SettingsListPage),
                typeof(ViewModels.Settings.SettingsListViewModel)));
            // MyVacationsPage uses the ViewModels.Vacation namespace, while the EmployeesVacations
            // pages below use ViewModels.Services.Vacations. Both namespaces are imported.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.MyVacationsPage,
                typeof(Views.Vacation.MyVacationsPage),
                typeof(MyVacationsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EmployeesVacationsPage,
                typeof(Views.Services.Vacations.EmployeesVacationsPage),
                typeof(EmployeesVacationsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EmployeesVacationsEditListPage,
                typeof(Views.Services.Vacations.EmployeesVacationsEditListPage),
                typeof(EmployeesVacationsEditListViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HotlinePage,
                typeof(Views.Services.Hotline.HotlinePage), typeof(HotlineViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HotlinePickerPage,
                typeof(Views.Services.Hotline.PickerPage), typeof(PickerViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CompliancePage,
                typeof(Views.Services.Compliance.CompliancePage), typeof(ComplianceViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceHelpOnePage,
                typeof(Views.Services.Compliance.ComplianceHelpOnePage),
                typeof(ComplianceHelpOneViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceHelpTwoPage,
                typeof(Views.Services.Compliance.ComplianceHelpTwoPage),
                typeof(ComplianceHelpTwoViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceDirectoryOnePage,
                typeof(Views.Services.Compliance.ComplianceDirectoryOnePage),
                typeof(ComplianceDirectoryOneViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceDirectoryTwoPage,
                typeof(Views.Services.Compliance.ComplianceDirectoryTwoPage),
                typeof(ComplianceDirectoryTwoViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceTrainingPage,
                typeof(Views.Services.Compliance.ComplianceTrainingPage),
                typeof(ComplianceTrainingViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CompliancePresidentSpeechPage,
                typeof(Views.Services.Compliance.CompliancePresidentSpeechPage),
                typeof(CompliancePresidentSpeechViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceEventDetailsPage,
                typeof(Views.Services.Compliance.ComplianceEventDetailsPage),
                typeof(ComplianceEventDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ComplianceComicsPage,
                typeof(Views.Services.Compliance.ComplianceComicsPage), typeof(ComplianceComicsViewModel)));
            // EquipmentViewModel is written qualified although its namespace is imported. Both
            // forms name the same type.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EquipmentPage,
                typeof(Views.Equipment.EquipmentPage), typeof(ViewModels.Equipment.EquipmentViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EquipmentDetailsPage,
                typeof(Views.Equipment.EquipmentDetailsPage), typeof(EquipmentDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ReportsPage,
                typeof(Views.Reports.ReportsPage),
                typeof(ReportsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ReportsAuthorPage,
                typeof(Views.Reports.ReportsAuthorPage), typeof(ReportsAuthorViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ReportsDetailsPage,
                typeof(Views.Reports.Details.ReportDetailsPage), typeof(ReportDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ReportCreatePage,
                typeof(Views.Reports.ReportCreatePage), typeof(ReportCreateViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HRServices,
                typeof(Views.Services.HR.HRServicesPage), typeof(HRServicesViewModel)));
            // The health insurance view models are qualified because
            // ViewModels.Services.HR.HealthInsurance has no using directive, although the parent
            // HR namespace does.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HealthInsurance,
                typeof(Views.Services.HR.HealthInsurancePage),
                typeof(ViewModels.Services.HR.HealthInsurance.HealthInsuranceViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HealthInsuranceUnavailable,
                typeof(Views.Services.HR.HealthInsuranceUnavailablePage),
                typeof(ViewModels.Services.HR.HealthInsurance.HealthInsuranceUnavailableViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.SickLeave,
                typeof(Views.Services.HR.SickLeavePage), typeof(SickLeaveViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PaySheet,
                typeof(Views.Services.HR.PaySheetPage), typeof(PaySheetViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.NDFL, typeof(Views.Services.HR.NdflPage),
                typeof(NdflViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CertificateOfEmployment,
                typeof(Views.Services.HR.CertificateOfEmploymentPage), typeof(CertificateOfEmploymentViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListPage,
                typeof(Views.Services.ToDoList.ToDoListPage),
                typeof(ToDoListViewModel)));
            // The same view type serves the create, edit and view PageTypes, differing only in
            // view model. The view must therefore work with all three.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListCreateIssuePage,
                typeof(Views.Services.ToDoList.Details.ToDoListIssuePage),
                typeof(ToDoListCreateIssueViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListEditIssuePage,
                typeof(Views.Services.ToDoList.Details.ToDoListIssuePage),
                typeof(ToDoListEditIssueViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListViewIssuePage,
                typeof(Views.Services.ToDoList.Details.ToDoListIssuePage), typeof(ToDoListViewIssueViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListViewReportPage,
                typeof(Views.Services.ToDoList.Details.ToDoListViewReportPage),
                typeof(ToDoListViewReportViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListCreateReportPage,
                typeof(Views.Services.ToDoList.Details.ToDoListCreateReportPage),
                typeof(ToDoListCreateReportViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ToDoListColleaguePage,
                typeof(Views.Services.ToDoList.Colleagues.ToDoListColleaguePage),
                typeof(ToDoListColleagueViewModel)));
            // Both Covid main PageTypes share one view and one view model type. Any difference
            // between them must come from navigation parameters.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CovidPCRMainPage, typeof(Views.Services.HR.Covid.CovidMainPage),
                typeof(CovidMainPageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CovidAntibodyMainPage,
                typeof(Views.Services.HR.Covid.CovidMainPage), typeof(CovidMainPageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CovidAvailableRegistrationsPage,
                typeof(Views.Services.HR.Covid.CovidAvailableRegistrationsPage),
                typeof(CovidAvailableRegistrationsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CovidProfilePage,
                typeof(Views.Services.HR.Covid.CovidProfilePage),
                typeof(CovidProfileViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaMainPage,
                typeof(Views.Services.InternalDigitalAutomation.IdaMain.IdaMainPage),
                typeof(IdaMainViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaNewsPage,
                typeof(Views.Services.InternalDigitalAutomation.IdaNewsPage),
                typeof(IdaNewsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaBankOfIdeasPage,
                typeof(Views.Services.InternalDigitalAutomation.BankOfIdeas.IdaBankOfIdeasPage),
                typeof(IdaBankOfIdeasViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaIdeaPage,
                typeof(Views.Services.InternalDigitalAutomation.IdaIdeaPage),
                typeof(IdaIdeaViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaBankOfIdeasFiltersPage,
                typeof(Views.Services.InternalDigitalAutomation.BankOfIdeas.IdaBankOfIdeasFiltersPage),
                typeof(IdaBankOfIdeasFiltersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaMyIdeasPage,
                typeof(Views.Services.InternalDigitalAutomation.MyIdeas.IdaMyIdeasPage),
                typeof(IdaMyIdeasViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaAttachFilesToIdeaPage,
                typeof(Views.Services.InternalDigitalAutomation.CreateIdea.IdaAttachFilesToIdeaPage),
                typeof(IdaAttachFilesToIdeaViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaIdeaCreateEntryPage,
                typeof(Views.Services.InternalDigitalAutomation.CreateIdea.IdaIdeaCreateEntryPage),
                typeof(IdaIdeaCreateEntryViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaIdeaCreatePage,
                typeof(Views.Services.InternalDigitalAutomation.CreateIdea.IdaIdeaCreatePage),
                typeof(IdaIdeaCreateViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaIdeaUniquenessCheckPage,
                typeof(Views.Services.InternalDigitalAutomation.CreateIdea.IdaIdeaUniquenessCheckPage),
                typeof(IdaIdeaUniquenessCheckViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaFaqsPage,
                typeof(Views.Services.InternalDigitalAutomation.Faqs.IdaFaqsPage),
                typeof(IdaFaqsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.IdaAskFaqPage,
                typeof(Views.Services.InternalDigitalAutomation.Faqs.IdaAskFaqPage),
                typeof(IdaAskFaqViewModel)));
            // The universal gateway pages draw their views from UniversalGateway and
            // UniversalGateway.Details, with matching view model namespaces, all of them imported.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgSearchDocumentPackagesPage,
                typeof(Views.Services.UniversalGateway.UgSearchDocumentPackagesPage),
                typeof(UgSearchDocumentPackagesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgSearchResultsPage,
                typeof(Views.Services.UniversalGateway.UgSearchResultsPage),
                typeof(UgSearchResultsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgDocumentPackageDetailsPage,
                typeof(Views.Services.UniversalGateway.Details.UgDocumentPackageDetailsPage),
                typeof(UgDocumentPackageDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgBlockHistoryDetailsPage,
                typeof(Views.Services.UniversalGateway.Details.UgBlockHistoryDetailsPage),
                typeof(UgBlockHistoryDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgDeleteDocumentPackagePage,
                typeof(Views.Services.UniversalGateway.Details.UgDeleteDocumentPackagePage),
                typeof(UgDeleteDocumentPackageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgUnblockDocumentPackagePage,
                typeof(Views.Services.UniversalGateway.Details.UgUnblockDocumentPackagePage),
                typeof(UgUnblockDocumentPackageViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgFeedbackPage,
                typeof(Views.Services.UniversalGateway.UgFeedbackPage),
                typeof(UgFeedbackViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgPackagesPage,
                typeof(Views.Services.UniversalGateway.UgPackagesPage),
                typeof(UgPackagesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgSelectVendorPage,
                typeof(Views.Services.UniversalGateway.UgSelectVendorPage),
                typeof(UgSelectVendorViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgSelectContractPage,
                typeof(Views.Services.UniversalGateway.UgSelectContractPage),
                typeof(UgSelectContractViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.UgPackageCreatePage,
                typeof(Views.Services.UniversalGateway.UgPackageCreatePage),
                typeof(UgPackageCreateViewModel)));
            // HdChatBotViewModel is the one view model registered per lifetime scope instead of
            // per dependency. Whether this page gets a shared or a new instance therefore depends
            // on the scope its view model is resolved from.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.HelpDeskChatBotPage,
                typeof(Views.Services.HelpDeskChatBot.HdChatBotPage),
                typeof(HdChatBotViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StupidityChampionshipMainPage,
                typeof(Views.StupidityChampionship.StupidityChampionshipMainPage),
                typeof(StupidityChampionshipMainViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StupidityChampionshipUniquenessCheckPage,
                typeof(Views.StupidityChampionship.StupidityChampionshipUniquenessCheckPage),
                typeof(StupidityChampionshipUniquenessCheckViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StupidityChampionshipProblemCreatePage,
                typeof(Views.StupidityChampionship.StupidityChampionshipProblemCreatePage),
                typeof(StupidityChampionshipProblemCreateViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StupidityChampionshipProblemsPage,
                typeof(Views.StupidityChampionship.StupidityChampionshipProblemsPage),
                typeof(StupidityChampionshipProblemsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StupidityChampionshipProblemsFiltersPage,
                typeof(Views.StupidityChampionship.StupidityChampionshipProblemsFiltersPage),
                typeof(StupidityChampionshipProblemsFiltersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StupidityChampionshipProblemDetailsPage,
                typeof(Views.StupidityChampionship.StupidityChampionshipProblemDetailsPage),
                typeof(StupidityChampionshipProblemDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.LikePopupDialogPage,
                typeof(Views.StupidityChampionship.LikePopupDialogPage),
                typeof(LikePopupDialogViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EasterEggsPage,
                typeof(Views.EasterEggs.EasterEggsPage),
                typeof(EasterEggsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.MyDutiesPage, typeof(Views.Services.Duty.MyDutiesPage),
                typeof(MyDutiesViewModel)));
            // The business trip view models are qualified because their namespace has no using
            // directive.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BusinessTrips, typeof(Views.BusinessTrips.BusinessTripsPage),
                typeof(ViewModels.BusinessTrips.BusinessTripsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BusinessTripsFilters,
                typeof(Views.BusinessTrips.BusinessTripsFiltersPage),
                typeof(ViewModels.BusinessTrips.BusinessTripsFiltersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BusinessTripDetails,
                typeof(Views.BusinessTrips.BusinessTripDetailsPage),
                typeof(ViewModels.BusinessTrips.BusinessTripDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BusinessTripReportFiles,
                typeof(Views.BusinessTrips.BusinessTripReportFilesPage),
                typeof(ViewModels.BusinessTrips.BusinessTripReportFilesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.BusinessTripCoordination,
                typeof(Views.BusinessTrips.BusinessTripCoordinationPage),
                typeof(ViewModels.BusinessTrips.BusinessTripCoordinationViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Print, typeof(Views.Services.Print.PrintPage),
                typeof(PrintViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PrintFileUpload,
                typeof(Views.Services.Print.PrintFileUploadPage),
                typeof(PrintFileUploadViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PrintHelp,
                typeof(Views.Services.Print.PrintHelpPage),
                typeof(PrintHelpViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PrintQrScanner,
                typeof(Views.Services.Print.PrintQrScannerPage),
                typeof(PrintQrScannerViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Karma,
                typeof(Views.Karma.KarmaPage),
                typeof(KarmaViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.KarmaPoll,
                typeof(Views.Karma.KarmaPollPage),
                typeof(KarmaPollViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.KarmaAddEmployee,
                typeof(Views.Karma.KarmaAddEmployeePage),
                typeof(KarmaAddEmployeeViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.KarmaReadme,
                typeof(Views.Karma.KarmaReadmePage),
                typeof(KarmaReadmeViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Vacations,
                typeof(Views.Services.Vacations.VacationsPage),
                typeof(VacationsViewModel)));
            // The Aura view models are likewise qualified, since their namespace is not imported.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.AuraReadme, typeof(Views.Aura.AuraReadmePage),
                typeof(ViewModels.Aura.AuraReadmeViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.AuraSettings, typeof(Views.Aura.AuraSettingsPage),
                typeof(ViewModels.Aura.AuraSettingsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDesk,
                typeof(Views.Services.ServiceDesk.ServiceDeskPage),
                typeof(ServiceDeskViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskSection,
                typeof(Views.Services.ServiceDesk.ServiceDeskSectionPage),
                typeof(ServiceDeskSectionViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskService,
                typeof(Views.Services.ServiceDesk.ServiceDeskServicePage),
                typeof(ServiceDeskServiceViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskBlueprint,
                typeof(Views.Services.ServiceDesk.ServiceDeskBlueprintPage),
                typeof(ServiceDeskBlueprintViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskFavourite,
                typeof(Views.Services.ServiceDesk.ServiceDeskFavouritePage),
                typeof(ServiceDeskFavouriteViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskAllApplications,
                typeof(Views.Services.ServiceDesk.ServiceDeskAllApplicationsPage),
                typeof(ServiceDeskAllApplicationsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskApplicationApprovementAndExecution,
                typeof(Views.Services.ServiceDesk.ServiceDeskApplicationApprovementAndExecutionPage),
                typeof(ServiceDeskApplicationApprovementAndExecutionViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskApplicationTaskWorkLog,
                typeof(Views.Services.ServiceDesk.ServiceDeskApplicationTaskWorkLogPage),
                typeof(ServiceDeskApplicationTaskWorkLogViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskApplicationFiltersPage,
                typeof(Views.Services.ServiceDesk.ServiceDeskApplicationFiltersPage),
                typeof(ServiceDeskApplicationFiltersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ServiceDeskApplicationDetail,
                typeof(Views.Services.ServiceDesk.ServiceDeskApplicationDetailPage),
                typeof(ServiceDeskApplicationDetailViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Birthdays,
                typeof(Views.Birthdays.BirthdaysPage),
                typeof(BirthdaysViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.EmployeeCollectionEdit, typeof(Views.Common.EmployeeCollectionEditPage),
                typeof(EmployeeCollectionEditViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TransferOrdersPage, typeof(Views.Services.Transfer.TransferOrdersPage),
                typeof(TransferOrdersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TransferOrderDetailsPage,
                typeof(Views.Services.Transfer.TransferOrderDetailsPage),
                typeof(TransferOrderDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TransferCreateOrder,
                typeof(Views.Services.Transfer.TransferCreateOrderPage),
                typeof(TransferCreateOrderViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TransferSummaryOrder,
                typeof(Views.Services.Transfer.TransferSummaryOrderPage),
                typeof(TransferSummaryOrderViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TransferOrderFilterPage,
                typeof(Views.Services.Transfer.TransferOrderFiltersPage),
                typeof(TransferOrderFiltersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbMassIncidents,
                typeof(Views.Services.RemedyTb.RemedyTbMassIncidents),
                typeof(ViewModels.Services.RemedyTb.RemedyTbMassIncidentsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbIncidentDetails,
                typeof(Views.Services.RemedyTb.RemedyTbMassIncidentDetails),
                typeof(RemedyTbIncidentDetailViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbMassIncidentFilters,
                typeof(Views.Services.RemedyTb.RemedyTbMassIncidentFilters),
                typeof(ViewModels.Services.RemedyTb.RemedyTbMassIncidentFiltersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbComments,
                typeof(Views.Services.RemedyTb.RemedyTbComments),
                typeof(RemedyTbCommentsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbCommentDetails,
                typeof(Views.Services.RemedyTb.RemedyTbCommentDetails),
                typeof(RemedyTbCommentDetailViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbSingleIncidentDetails,
                typeof(Views.Services.RemedyTb.RemedyTbSingleIncidentDetails),
                typeof(RemedyTbSingleIncidentDetailViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.RemedyTbSingleIncidentFilters,
                typeof(Views.Services.RemedyTb.RemedyTbSingleIncidentFilters),
                typeof(ViewModels.Services.RemedyTb.RemedyTbSingleIncidentFiltersViewModel)));
            // The push notification view models are qualified for the same reason: their namespace
            // is not imported.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PushNotifications,
                typeof(Views.PushNotifications.PushNotificationsPage),
                typeof(ViewModels.PushNotifications.PushNotificationsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PushNotificationDetails,
                typeof(Views.PushNotifications.PushNotificationDetailsPage),
                typeof(ViewModels.PushNotifications.PushNotificationDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PushNotificationSettings,
                typeof(Views.PushNotifications.PushNotificationSettingsPage),
                typeof(ViewModels.PushNotifications.PushNotificationSettingsViewModel)));
            // The canteen view models are qualified because their namespace is not imported.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CanteenDetails,
                typeof(Views.Canteens.CanteenDetailsPage),
                typeof(ViewModels.Canteens.CanteenDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CanteensAuth,
                typeof(Views.Canteens.CanteenAuthenticationPage),
                typeof(ViewModels.Canteens.CanteenAuthenticationViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Canteens,
                typeof(Views.Canteens.CanteensPage),
                typeof(ViewModels.Canteens.CanteensViewModel)));
            // The Stories, GlobalSearch, CorporateUniversity, StaticPages, Coworking.MyCars and
            // ObraNex view models are written qualified although their namespaces are imported.
            // Both forms name the same types.
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.Stories,
                typeof(Views.Stories.StoriesPage),
                typeof(ViewModels.Stories.StoriesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.GlobalSearch,
                typeof(Views.GlobalSearch.GlobalSearchPage),
                typeof(ViewModels.GlobalSearch.GlobalSearchViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CorporateUniversityNews,
                typeof(Views.Services.CorporateUniversity.CorporateUniversityNewsPage),
                typeof(ViewModels.Services.CorporateUniversity.CorporateUniversityNewsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.StaticPages,
                typeof(Views.StaticPages.StaticPagesPage),
                typeof(ViewModels.StaticPages.StaticPagesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingMyCars,
                typeof(Views.Services.Coworking.MyCars.CoworkingMyCarsPage),
                typeof(ViewModels.Services.Coworking.MyCars.CoworkingMyCarsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.CoworkingAddCarPage,
                typeof(Views.Services.Coworking.MyCars.CoworkingAddCarPage),
                typeof(ViewModels.Services.Coworking.MyCars.CoworkingAddCarViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.ObraNex,
                typeof(Views.ObraNex.ObraNexPage),
                typeof(ViewModels.ObraNex.ObraNexViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PpInfoFavourites,
                typeof(Views.Services.PpInfo.PpInfoFavouritesPage),
                typeof(ViewModels.Services.PpInfo.PpInfoFavouritesViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.PpInfoProductDetails,
                typeof(Views.Services.PpInfo.PpInfoProductDetails),
                typeof(PpInfoProductDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TeleportOrders,
                typeof(Views.Services.Teleport.TeleportOrdersPage),
                typeof(TeleportOrdersViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TeleportOrderDetailsPage,
                typeof(Views.Services.Teleport.TeleportOrderDetailsPage),
                typeof(TeleportOrderDetailsViewModel)));
            _pageBuilder.Configure(new PageStacks.PageStack(PageType.TeleportCreateOrder,
                typeof(Views.Services.Teleport.TeleportCreateOrderPage),
                typeof(TeleportCreateOrderViewModel)));
        }

        /// <summary>
        /// One Policies object serves two roles: as the policy cache, and through Build as the
        /// read-only registry. Build is called once, at registration time, not at resolve time.
        /// </summary>
        private static void InitPolicies()
        {
            // Created with new at registration time, so its constructor takes nothing from the
            // container.
            var policies = new Policies();
            _builder.RegisterInstance(policies).As<IPoliciesCache>().SingleInstance();
            // Consumers of the read-only registry look policies up by string key.
            _builder.RegisterInstance(policies.Build()).As<IReadOnlyPolicyRegistry<string>>().SingleInstance();
        }

        /// <summary>
        /// Registers the database instance and one repository per DAL model type.
        /// </summary>
        private static void InitRepositories()
        {
            // A single database instance for the app. Compaction runs in OnActivated, which fires
            // once, when that instance is first resolved.
            _builder.Register(_ => BaseRealm.CreateDatabaseInstance())
                .AsSelf()
                .OnActivated(_ => BaseRealm.CompactDatabaseFile())
                .SingleInstance();

            // Each repository is exposed through IBaseRepository<T> closed over its model type, so
            // a consumer asking for IBaseRepository<KeyValueDalModel> gets KeyValueRepository. A
            // second registration for the same T would take over single resolves.
            _builder.RegisterType<KeyValueRepository>().As<IBaseRepository<KeyValueDalModel>>().SingleInstance();
            _builder.RegisterType<UserRateDataRepository>().As<IBaseRepository<UserRateAppDalModel>>().SingleInstance();
            _builder.RegisterType<RateAppConfigRepository>().As<IBaseRepository<RatingConfigDalModel>>()
                .SingleInstance();
            _builder.RegisterType<DaysOffRepository>().As<IBaseRepository<DayOffDalModel>>().SingleInstance();
            _builder.RegisterType<EasterEggRepository>().As<IBaseRepository<EasterEggDalModel>>().SingleInstance();
            _builder.RegisterType<UserPhoneRepository>().As<IBaseRepository<UserPhoneDalModel>>().SingleInstance();
            _builder.RegisterType<EmergencyNewsRepository>().As<IBaseRepository<EmergencyNewsDalModel>>()
                .SingleInstance();
            // The stories card and story view repositories close the generic interface over
            // different model types, so both coexist without one replacing the other.
            _builder.RegisterType<StoriesCardRepository>().As<IBaseRepository<StoriesCardDalModel>>().SingleInstance();
            _builder.RegisterType<StoriesViewRepository>().As<IBaseRepository<StoryViewDalModel>>().SingleInstance();
        }

        /// <summary>
        /// Almost every service is a root singleton and so survives login changes. Per-user state
        /// inside them has to be reset by the services themselves.
        /// </summary>
        private static void InitServices()
        {
            // Every registration in this method is a root singleton, including the lambda and
            // instance registrations.
            _builder.RegisterType<BackgroundService>().As<IBackgroundService>().SingleInstance();
            // The in-memory users cache is held by a root singleton, so cached entries survive
            // login changes unless the service clears them itself.
            _builder.RegisterType<UsersInMemoryCacheService>().As<IUsersCacheService>().SingleInstance();
            _builder.RegisterType<PermissionsService>().As<IPermissionsService>().SingleInstance();
            _builder.RegisterType<DateTimeService>().As<IDateTimeService>().SingleInstance();
            _builder.RegisterType<TimeSpanService>().As<ITimeSpanService>().SingleInstance();
            // This is the instance the OIDC browser receives through the factory context in
            // InitLogicServices, since both are singletons.
            _builder.RegisterType<NavigationService>().As<INavigationService>().SingleInstance();
            // Resolved into _pageBuilder right after Build, which is also when this singleton is
            // first created.
            _builder.RegisterType<PageBuilder>().As<IPageBuilder>().SingleInstance();
            _builder.RegisterType<AvailabilityWrapper>().As<IAvailabilityWrapper>().SingleInstance();

            _builder.RegisterType<NavigationExtensions>().AsSelf().SingleInstance();

            // The same debugger instance captured in Initialize. Static code and resolved
            // consumers therefore log to one place.
            _builder.RegisterInstance(Properties.DebuggerService).As<IDebuggerService>().SingleInstance();
            // Resolved into _dialogService after Build. The exception-handler delegates call it
            // for their snackbars.
            _builder.RegisterType<DialogService>().As<IDialogService>().SingleInstance();
            _builder.RegisterType<AccelerometerService>().As<IAccelerometerService>().SingleInstance();
            _builder.RegisterType<AudioService>().As<IAudioService>().SingleInstance();
            _builder.RegisterType<AudioPlayer>().As<IAudioPlayer>().SingleInstance();
            // The TypedParameter fills any constructor parameter of type string with this group
            // identifier. A second string parameter would receive the same value.
            _builder.RegisterType<PropertiesStorageService>()
                .As<IPropertiesStorageService>().WithParameter(new TypedParameter(typeof(string), "group.ru.obmeno.our"))
                .SingleInstance();
            _builder.RegisterType<PreferencesService>().As<IPreferencesService>().SingleInstance();
            _builder.RegisterType<FileUploadService>().As<IFileUploadService>().SingleInstance();
            _builder.RegisterType<TalvoNex.Core.Services.CalendarService>().As<ICalendarService>().SingleInstance();
            _builder.RegisterType<FileManagerService>().As<IFileManagerService>().SingleInstance();
            _builder.RegisterType<QrHelperService>().As<IQrHelperService>().SingleInstance();
            _builder.RegisterType<ShareService>().As<IShareService>().SingleInstance();
            _builder.RegisterType<FirebaseService>().As<IFirebaseService>().SingleInstance();
            _builder.RegisterType<AnalyticsService>().As<IAnalyticsService>().SingleInstance();
            _builder.RegisterType<TrackingService>().As<ITrackingService>().SingleInstance();
            _builder.RegisterType<ExitService>().As<IExitService>().SingleInstance();

            // Registered as its concrete type only, so consumers must ask for
            // ExceptionHandlerHelper itself.
            _builder.RegisterType<ExceptionHandlerHelper>().AsSelf().SingleInstance();

            // Resolved into _applicationConfigService after Build. Its Configuration supplies the
            // PpInfo and Teleport base URLs.
            _builder.RegisterType<MobileApplicationConfigService>().As<IMobileApplicationConfigService>()
                .SingleInstance();
            _builder.RegisterType<PushNotificationService>().As<IPushNotificationService>().SingleInstance();
            _builder.RegisterType<AppLinkHandlerService>().As<IAppLinkHandlerService>().SingleInstance();
            _builder.RegisterType<RateAppService>().As<IRateAppService>().SingleInstance();
            _builder.RegisterType<VersionTrackerService>().As<IVersionTrackerService>().SingleInstance();

            _builder.RegisterType<AuthService>().As<IAuthService>().SingleInstance();

            // One XamarinEssentialsWrapper instance answers for all three interfaces, so state
            // kept in it is shared across them.
            _builder.RegisterType<XamarinEssentialsWrapper>()
                .As<IXamarinEssentialsWrapper>()
                .As<IXamarinEssentialsMainThreadWrapper>()
                .As<IXamarinEssentialsBrowserWrapper>()
                .SingleInstance();
            // A separate singleton from XamarinEssentialsWrapper, so it does not share that
            // wrapper's state.
            _builder.RegisterType<XamarinEssentialsShareWrapper>()
                .As<IXamarinEssentialsShareWrapper>()
                .SingleInstance();
            _builder.RegisterType<OidcClientWrapper>()
                .As<IOidcClientWrapper>()
                .SingleInstance();

            // Exposes the global MessagingCenter and the ReactiveUI main-thread scheduler through
            // the container, so consumers can be given substitutes.
            _builder.Register(context => MessagingCenter.Instance).As<IMessagingCenter>().SingleInstance();
            // RxApp.MainThreadScheduler is read once, at the first resolve of IScheduler. A
            // scheduler assigned to RxApp later is not seen by consumers that already received
            // this one.
            _builder.Register(context => RxApp.MainThreadScheduler).As<IScheduler>().SingleInstance();

            _builder.RegisterType<SleepService>()
                .As<ISleepService>().SingleInstance();

            // Data providers are registered by interface. Each is a separate type under a separate
            // interface, so their relative order has no effect.
            _builder.RegisterType<KeyValueDataProvider>().As<IKeyValueDataProvider>().SingleInstance();
            _builder.RegisterType<ReportsDataProvider>().As<IReportsDataProvider>().SingleInstance();
            _builder.RegisterType<HolidaysDataProvider>().As<IHolidaysDataProvider>().SingleInstance();
            _builder.RegisterType<EasterEggsDataProvider>().As<IEasterEggsDataProvider>().SingleInstance();
            _builder.RegisterType<UserPhoneDataProvider>().As<IUserPhoneDataProvider>().SingleInstance();
            _builder.RegisterType<EmergencyNewsDataProvider>().As<IEmergencyNewsDataProvider>().SingleInstance();
            _builder.RegisterType<PushNotificationsLogDataProvider>().As<IPushNotificationsLogDataProvider>()
                .SingleInstance();
            _builder.RegisterType<StoriesDataProvider>().As<IStoriesDataProvider>().SingleInstance();

            // Cache services follow the same closed-generic pattern as the repositories, with one
            // implementation per DAL model type under ICacheService<T>.
            _builder.RegisterType<KeyValueCacheService>().As<ICacheService<KeyValueDalModel>>().SingleInstance();
            _builder.RegisterType<UserRateDataCacheService>().As<ICacheService<UserRateAppDalModel>>().SingleInstance();
            _builder.RegisterType<RateAppConfigCacheService>().As<ICacheService<RatingConfigDalModel>>()
                .SingleInstance();
            _builder.RegisterType<DaysOffCacheService>().As<ICacheService<DayOffDalModel>>().SingleInstance();
            _builder.RegisterType<EasterEggCacheService>().As<ICacheService<EasterEggDalModel>>().SingleInstance();
            _builder.RegisterType<UserPhoneCacheService>().As<ICacheService<UserPhoneDalModel>>().SingleInstance();
            _builder.RegisterType<EmergencyNewsCacheService>().As<ICacheService<EmergencyNewsDalModel>>()
                .SingleInstance();
            _builder.RegisterType<PushNotificationsCacheService>().As<ICacheService<PushNotificationDalModel>>()
                .SingleInstance();
            _builder.RegisterType<StoriesCardCacheService>().As<ICacheService<StoriesCardDalModel>>().SingleInstance();
            _builder.RegisterType<StoriesViewCacheService>().As<ICacheService<StoryViewDalModel>>().SingleInstance();

            // Several types are registered under IAppLinkStrategy. Consumers take them as a
            // collection, while a single resolve returns only the last one registered.
            _builder.RegisterType<RemedyItemAppLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            _builder.RegisterType<OpenPageAppLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            // UsingConstructor with no types tells Autofac to build OpenExternalLinkStrategy with
            // its parameterless constructor, even if another constructor could be satisfied from
            // the container.
            _builder.RegisterType<OpenExternalLinkStrategy>().As<IAppLinkStrategy>().SingleInstance()
                .UsingConstructor();
            _builder.RegisterType<TellaTiaAppLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            _builder.RegisterType<PrintAppLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            _builder.RegisterType<RemedyTbMassIncidentDetailsAppLinkStrategy>().As<IAppLinkStrategy>()
                .SingleInstance();
            _builder.RegisterType<PulseNewsLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            _builder.RegisterType<PulsePersonLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            _builder.RegisterType<OpenStoryHtmlLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            _builder.RegisterType<RemedyTbSingleIncidentDetailsAppLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            // This is the eleventh and last IAppLinkStrategy registration. A collection resolve
            // yields eleven instances, and a single resolve returns this one.
            _builder.RegisterType<PpInfoProductDetailsAppLinkStrategy>().As<IAppLinkStrategy>().SingleInstance();
            
            _builder.RegisterType<AuraEasterEggRetryPolicy>().As<IEasterEggsRetryPolicy>().SingleInstance();
            // Inside this namespace, Services resolves to SoltaRia.Services. As a singleton, the
            // bus is one object shared by every consumer.
            _builder.RegisterType<Services.IntermediateBus>().As<Services.Interfaces.IIntermediateBus>().SingleInstance();

            _builder.RegisterType<OpenRemedyItemStrategy>().As<IOpenRemedyItemStrategy>().SingleInstance();
            _builder.RegisterType<OpenApprovalItemStrategy>().As<IOpenApprovalItemStrategy>().SingleInstance();

            _builder.RegisterType<CommonStrategyWrapper>().As<ICommonStrategyWrapper>().SingleInstance();

            // The push collection has eight registrations, from NewsStrategy to
            // PushNotificationStrategy. A single resolve of IPushNotificationStrategy returns
            // PushNotificationStrategy, because it is registered last.
            _builder.RegisterType<NewsStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            _builder.RegisterType<OpenHdChatBotStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            // RemedyItemAppLinkStrategy is also registered above as IAppLinkStrategy. These are
            // two separate registrations, so the two roles get two distinct singleton instances.
            _builder.RegisterType<RemedyItemAppLinkStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            _builder.RegisterType<ApprovalStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            _builder.RegisterType<HealthInsuranceStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            _builder.RegisterType<BirthdaysStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            _builder.RegisterType<InfoPlatformStrategy>().As<IPushNotificationStrategy>().SingleInstance();
            // Push strategies, like link strategies, are consumed as a collection. Order of
            // registration is the enumeration order.
            _builder.RegisterType<PushNotificationStrategy>().As<IPushNotificationStrategy>().SingleInstance();

            // Registered as its concrete type only, so it is not part of the
            // IPushNotificationStrategy collection, and consumers must ask for VacationsStrategy
            // directly.
            _builder.RegisterType<VacationsStrategy>().AsSelf().SingleInstance();

            // The interface is named through Services, which inside this namespace resolves to
            // SoltaRia.Services.
            _builder.RegisterType<LinkHandlerService>().As<Services.ILinkHandlerService>().SingleInstance();

            _builder.RegisterType<UiService>().As<IUiService>().SingleInstance();
            _builder.RegisterType<IncomingCallService>().As<IIncomingCallService>().SingleInstance();
            _builder.RegisterType<ConnectivityService>().As<IConnectivityService>().SingleInstance();

            _builder.RegisterType<WidgetsPreferencesService>().As<IWidgetsPreferencesService>().SingleInstance();
            _builder.RegisterType<TooltipService>().As<ITooltipService>().SingleInstance();
            // Activation wires the default delegate and the per-type handlers. The handler must be
            // resolved only after _dialogService is set, which Initialize ensures.
            _builder.RegisterType<ExceptionHandler>().As<IExceptionHandler>()
                .OnActivated(OnExceptionHandlerActivated)
                .SingleInstance();
        }

        /// <summary>
        /// No lifetime is given, so each resolve creates a new selector. Each one gets the debugger
        /// service through Container when it is activated.
        /// </summary>
        private static void InitTemplateSelectors()
        {
            // The debugger service is set after construction, so a selector's constructor cannot
            // use it. IDebuggerService is a root instance, so the scope that Container points at
            // does not change which object is set.
            _builder.RegisterType<FieldsTemplateSelector>().AsSelf()
                .OnActivated(e => e.Instance.DebuggerService = Container.Resolve<IDebuggerService>());
            // The same property injection as above. Each resolve creates a new selector and sets
            // the property again.
            _builder.RegisterType<HdMessageContentTemplateSelector>().AsSelf()
                .OnActivated(e => e.Instance.DebuggerService = Container.Resolve<IDebuggerService>());
            _builder.RegisterType<HdChatBotMessageTemplateSelector>().AsSelf()
                .OnActivated(e => e.Instance.DebuggerService = Container.Resolve<IDebuggerService>());
        }

        /// <summary>
        /// Registers the scanned view models as their own types, moves the listed types to
        /// per-scope registrations, and adds explicit registrations for the picker option view
        /// models.
        /// </summary>
        private static void InitViewModels()
        {
            // Types listed here are excluded from the per-dependency assembly scan and registered
            // instead once per lifetime scope. Within one login each of them is shared, and a
            // login change replaces it.
            var scopedSingleInstanceVmTypes = new[]
            {
                typeof(HdChatBotViewModel),
            };

            // GetExecutingAssembly is the assembly holding IocInitializer, so types in other
            // assemblies are not scanned. The filter matches the text anywhere in the full name,
            // for example SoltaRia.ViewModels.Home.HomeViewModel. With no lifetime set, each
            // resolve creates a new instance.
            _builder
                .RegisterAssemblyTypes(Assembly.GetExecutingAssembly())
                .Where(t => t.FullName.Contains("ViewModels") && !scopedSingleInstanceVmTypes.Contains(t))
                .AsSelf()
                .OnActivated(OnActivatedHandler);

            // Declared as a local function so that the scan and the per-scope loop below share one
            // activation handler.
            void OnActivatedHandler(IActivatedEventArgs<object> e)
            {
                // Only PageVM instances receive the user context and exception handler. Other
                // scanned types are left as constructed.
                if (e.Instance is not PageVM vm)
                {
                    return;
                }

                // The static fields are used, so a view model activated before Initialize has
                // assigned them would get nulls.
                vm.UserContext = _userContext;
                // Both values come from static fields, so every PageVM shares the one UserContext
                // and the one exception handler.
                vm.ExceptionHandler = _exceptionHandler;
            }
            
            // With one type in the array, this loop adds one registration. Adding a type to the
            // array also removes it from the scan through the Where filter above.
            foreach (var type in scopedSingleInstanceVmTypes)
            {
                // Uses the same activation handler as the scan, so per-scope view models receive
                // UserContext and ExceptionHandler in the same way.
                _builder
                    .RegisterType(type)
                    .AsSelf()
                    .OnActivated(OnActivatedHandler)
                    .InstancePerLifetimeScope();
            }
            
            // These types are also caught by the scan. The later explicit registration wins for
            // single resolution and has no OnActivated handler.
            _builder.RegisterType<SearchableModernPickerOptionViewModel>().InstancePerDependency();
            _builder.RegisterType<StaticModernPickerOptionViewModel>().InstancePerDependency();
        }

        /// <summary>
        /// Registers the home and directory widgets under their interfaces only.
        /// </summary>
        private static void InitWidgets()
        {
            // Each resolve of the widget interfaces gives new instances. Consumers take them as
            // collections, so the registration order is the widget order.
            _builder.RegisterType<HomeImportantWidgetViewModel>().As<IHomeWidgetViewModel>().InstancePerDependency();
            // Resolving IEnumerable<IHomeWidgetViewModel> gives five new instances, in the order
            // Important, Actual, Birthdays, HelpAndFeedback, Try.
            _builder.RegisterType<HomeActualWidgetViewModel>().As<IHomeWidgetViewModel>().InstancePerDependency();
            _builder.RegisterType<HomeBirthdaysWidgetViewModel>().As<IHomeWidgetViewModel>().InstancePerDependency();
            _builder.RegisterType<HomeHelpAndFeedbackWidgetViewModel>().As<IHomeWidgetViewModel>()
                .InstancePerDependency();
            _builder.RegisterType<HomeTryWidgetViewModel>().As<IHomeWidgetViewModel>().InstancePerDependency();

            // The directory collection has two entries, Favorite then Birthdays. These
            // registrations carry no OnActivated handler, so widgets resolved through these
            // interfaces are not given UserContext or ExceptionHandler by this class.
            _builder.RegisterType<DirectoryFavoriteWidgetViewModel>().As<IDirectoryWidgetViewModel>()
                .InstancePerDependency();
            _builder.RegisterType<DirectoryBirthdaysWidgetViewModel>().As<IDirectoryWidgetViewModel>()
                .InstancePerDependency();
        }

        /// <summary>
        /// Sets the fallback for unhandled errors. Only actions of type ViewModelPerformableAction
        /// get any feedback, and all other actions are ignored.
        /// </summary>
        private static void OnExceptionHandlerActivated(IActivatedEventArgs<IExceptionHandler> e)
        {
            // The null-conditional call skips the setup when the instance is null. The delegate
            // ignores its first argument and works only from the action and the page view model.
            e.Instance?.SetExceptionHandlerDelegate((_, action, pageVm) =>
            {
                // Any other action type, including a null action, returns a completed task without
                // feedback.
                if (action is not ViewModelPerformableAction ca)
                {
                    return Task.CompletedTask;
                }

                // The snackbar and the page-state change are controlled separately by the action's
                // flags. The page state is set only when a page view model was passed.
                if (ca.ShowSnackbar)
                {
                    // The text is fixed rather than taken from the exception, and it is shown
                    // through the static _dialogService.
                    _dialogService.ShowSnackbar("Возникла непредвиденная ошибка");
                }

                // The two flags act independently. Example: with ShowSnackbar true,
                // ChangePageState true and pageVm null, the user sees the snackbar and no state
                // change happens.
                if (ca.ChangePageState && pageVm != null)
                {
                    pageVm.State = PageStateType.AppError;
                }

                // All work above runs synchronously, so an already completed task is returned.
                return Task.CompletedTask;
            });

            // CommonStrategyException is shown with its own message instead of the generic text.
            e.Instance?.AddExceptionTypeHandler<CommonStrategyException>((ex, _) =>
            {
                // The action's ShowSnackbar flag is not consulted here. Whenever this handler
                // runs, it shows the exception's ExecutionErrorMessage and leaves the page state
                // unchanged.
                _dialogService.ShowSnackbar(ex.ExecutionErrorMessage);

                return Task.CompletedTask;
            });
        }
    }
}
