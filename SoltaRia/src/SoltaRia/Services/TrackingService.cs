/*
 * Sends analytics events to the tracking backend in a fire-and-forget way. A TrackEvent call
 * returns at once, and the work runs on a thread-pool task. That task reads the time, network
 * state and device details, then sends the request through a named Polly retry policy inside the
 * shared exception handler. Every failure is swallowed and at most logged, so tracking never
 * reaches the caller.
 */
using Autofac;
using DataModel.Requests.Tracking;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Containers;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using Polly.Registry;
using System;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class TrackingService : ITrackingService
    {
        private readonly ITrackingLogic _trackingLogic;
        private readonly IConnectivityService _connectivityService;
        private readonly IDateTimeService _dateTimeService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;
        private readonly IDebuggerService _debuggerService;
        private readonly UserContext _context;

        public TrackingService(ITrackingLogic trackingLogic, IConnectivityService connectivityService, IDateTimeService dateTimeService, IReadOnlyPolicyRegistry<string> policyRegistry, IDebuggerService debuggerService, UserContext context)
        {
            _trackingLogic = trackingLogic;
            _connectivityService = connectivityService;
            _dateTimeService = dateTimeService;
            _policyRegistry = policyRegistry;
            _debuggerService = debuggerService;
            _context = context;
        }

        /// <summary>
        /// The non-nullable event type is passed as a nullable one; all overloads end in the
        /// five-argument method.
        /// </summary>
        public void TrackEvent(TrackEventNameType eventName, TrackEventType eventType, string? message) => this.TrackEvent(eventName, eventType, message, null, null);

        public void TrackEvent(TrackEventNameType eventName) => this.TrackEvent(eventName, null, null, null, null);

        public void TrackEvent(TrackEventNameType eventName, string? message) => this.TrackEvent(eventName, null, message, null, null);

        /// <summary>
        /// Returns before anything is sent; callers get no completion or error signal.
        /// </summary>
        public void TrackEvent(TrackEventNameType eventName, TrackEventType? eventType = null, string? message = null, object parameters = null, string login = null)
        {
            Task.Run(async () =>
            {
                try
                {
                    // ExecuteInTryCatch returns default(T) on failure, so a failing clock gives
                    // DateTime.MinValue, not null, and a failing connectivity read gives the
                    // NetworkAccess value 0.
                    System.DateTime? eventDate = ExecuteInTryCatch<System.DateTime>(() => _dateTimeService.UtcNow);
                    NetworkAccess? networkAccess = ExecuteInTryCatch<NetworkAccess>(() => _connectivityService.NetworkAccess);

                    // A failure here leaves deviceInfo null, because the default of a class type
                    // is null.
                    var deviceInfo = ExecuteInTryCatch<TrackEventRequestDeviceInfo>(() => new TrackEventRequestDeviceInfo()
                    {
                        Manufacturer = DeviceInfo.Manufacturer,
                        Model = DeviceInfo.Model,
                        DeviceName = DeviceInfo.Name,
                        OsVersion = DeviceInfo.VersionString
                    });

                    // The exception handler is resolved from the container on each call instead of
                    // being injected.
                    await IocInitializer.Container.Resolve<IExceptionHandler>().PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(() => _policyRegistry.Get<Polly.IAsyncPolicy>("WaitAndRetry3TimesExpWithInternetWaiting")
                    .ExecuteAsync(
                        context =>
                        {
                            // The request is built inside the policy delegate, so each retry
                            // builds a new request. The login held in the user context takes
                            // precedence over the login argument.
                            TrackEventRequest request = new TrackEventRequest
                            {
                                Login = _context.Login ?? login,
                                EventDate = eventDate,
                                DeviceInfo = deviceInfo,
                                NetworkAccess = networkAccess?.ToString(),
                                AppVersion = Config.AppVersion.ToString(),
                                Params = parameters
                            };

                            // Event name and type are sent as their EnumMember values, not their
                            // C# names; a null event type is sent as null.
                            return _trackingLogic.TrackEventAsync(
                                eventName.GetAttribute<EnumMemberAttribute>().Value,
                                eventType?.GetAttribute<EnumMemberAttribute>().Value,
                                message,
                                request);
                        },
                        Builders.PolicyContextBuilder.GetTrackEventContext())), null);
                }
                catch (Exception e)
                {
                    // The null-conditional skips logging when no debugger service was supplied.
                    _debuggerService?.Log(e, this);
                }
            });
        }

        /// <summary>
        /// Turns any exception from the delegate into default(TValue), so a single failed read
        /// doesn't abort the event.
        /// </summary>
        private static TValue ExecuteInTryCatch<TValue>(Func<TValue> action)
        {
            try
            {
                return action();
            }
            catch
            {
                return default;
            }
        }
    }
}
