// Host for the shared app on this machine: the container's platform half (the phone's AndroidIocInitializer).
using Autofac;
using Host.Platform;
using SoltaRia.Containers;
using SoltaRia.DAL.Repositories;
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Services;
using TalvoNex.Core.Services.Interfaces;

namespace Host
{
    /// <summary>
    /// The same 22 registrations as the phone's AndroidIocInitializer, every one SingleInstance, bound to this
    /// machine's stand-ins (Host.Platform) or, where the shared code has the class, to that class.
    /// </summary>
    public sealed class HostIocInitializer : IocInitializer
    {
        protected override void InitDependencyServices(ContainerBuilder builder)
        {
            builder.RegisterType<PlatformObraNexService>().As<IPlatformObraNexService>().SingleInstance();
            builder.RegisterType<PlatformAlertMessageService>().As<IPlatformAlertMessageService>().SingleInstance();
            builder.RegisterType<PlatformExitService>().As<IPlatformExitService>().SingleInstance();
            builder.RegisterType<PlatformCalendarService>().As<IPlatformCalendarService>().SingleInstance();
            builder.RegisterType<PlatformFileManagerService>().As<IPlatformFileManagerService>().SingleInstance();
            builder.RegisterType<PlatformPushNotificationService>().As<IPlatformPushNotificationService>().SingleInstance();
            builder.RegisterType<PlatformFirebaseService>().As<IPlatformFirebaseService>().SingleInstance();
            builder.RegisterType<PlatformAnalyticsService>().As<IPlatformAnalyticsService>().SingleInstance();
            builder.RegisterType<PlatformShareService>().As<IPlatformShareService>().SingleInstance();
            builder.RegisterType<PlatformUiService>().As<IPlatformUiService>().SingleInstance();
            builder.RegisterType<PlatformCookiesService>().As<IPlatformCookiesService>().SingleInstance();
            builder.RegisterType<PlatformKeyboardService>().As<IPlatformKeyboardService>().SingleInstance();
            builder.RegisterType<UnhandledExceptionsService>().As<IPlatformUnhandledExceptionsService>().SingleInstance();
            builder.RegisterType<PlatformExceptionReportService>().As<IPlatformExceptionReportService>().SingleInstance();
            builder.RegisterType<PlatformDeviceConfigurationService>().As<IPlatformDeviceConfigurationService>().SingleInstance();
            builder.RegisterType<PlatformTellaTiaService>().As<IPlatformTellaTiaService>().SingleInstance();
            builder.RegisterType<PlatformPrintShareHelper>().As<IPlatformPrintShareHelper>().SingleInstance();
            builder.RegisterType<SecureStorageService>().As<ISecureStorageService>().SingleInstance();
            builder.RegisterType<PlatformFontService>().As<IPlatformFontService>().SingleInstance();
            builder.RegisterType<PlatformHapticService>().As<IPlatformHapticService>().SingleInstance();
            builder.RegisterType<PushNotificationsRepository>().As<IBaseRepository<PushNotificationDalModel>>().SingleInstance();
            builder.RegisterType<PushNotificationsLogService>().As<IPushNotificationsLogService>().SingleInstance();
        }
    }
}
