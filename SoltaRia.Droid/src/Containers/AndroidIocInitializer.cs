/*
 * Registers the Android implementations of the app's platform-facing interfaces with an Autofac
 * container builder by overriding the InitDependencyServices hook declared on the shared
 * IocInitializer. Each registration maps one concrete type to one interface and marks it
 * SingleInstance, so every resolve of that interface from the built container returns the same
 * object. Besides the platform services, the list also wires the push-notification repository and
 * its log service.
 */
using Autofac;
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Services;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Containers;
using SoltaRia.DAL.Repositories;
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Droid.DependencyServices;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Droid.Containers
{
    /// <summary>
    /// Sealed so this list of Android registrations cannot be extended by further subclassing;
    /// other platforms are expected to provide their own IocInitializer subclass.
    /// </summary>
    public sealed class AndroidIocInitializer : IocInitializer
    {
        /// <summary>
        /// Only adds registrations to the builder; nothing is resolved or constructed here, so
        /// constructor dependencies are satisfied later, when the container resolves each service.
        /// </summary>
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
            builder.RegisterType<PlatformUnhandledExceptionsService>().As<IPlatformUnhandledExceptionsService>().SingleInstance();
            builder.RegisterType<PlatformExceptionReportService>().As<IPlatformExceptionReportService>().SingleInstance();
            builder.RegisterType<PlatformDeviceConfigurationService>().As<IPlatformDeviceConfigurationService>().SingleInstance();
            builder.RegisterType<PlatformTellaTiaService>().As<IPlatformTellaTiaService>().SingleInstance();
            builder.RegisterType<PlatformPrintShareHelper>().As<IPlatformPrintShareHelper>().SingleInstance();
            // Registered the same way as the others even though its name lacks the Platform
            // prefix; consumers request ISecureStorageService.
            builder.RegisterType<SecureStorageService>().As<ISecureStorageService>().SingleInstance();
            builder.RegisterType<PlatformFontService>().As<IPlatformFontService>().SingleInstance();
            builder.RegisterType<PlatformHapticService>().As<IPlatformHapticService>().SingleInstance();
            // Registered against the closed generic IBaseRepository<PushNotificationDalModel>, so
            // consumers must request exactly that type; a later registration for the same
            // interface would take precedence under Autofac's default last-wins rule.
            builder.RegisterType<PushNotificationsRepository>().As<IBaseRepository<PushNotificationDalModel>>().SingleInstance();
            builder.RegisterType<PushNotificationsLogService>().As<IPushNotificationsLogService>().SingleInstance();
        }
    }
}
