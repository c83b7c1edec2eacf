using Android.Runtime;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// The shared handler of unhandled exceptions, plus the ones Android raises from Java callbacks
    /// (they reach managed code through AndroidEnvironment, not the AppDomain).
    /// </summary>
    public class PlatformUnhandledExceptionsService : UnhandledExceptionsService
    {
        public PlatformUnhandledExceptionsService(IDebuggerService debuggerService, IPlatformExceptionReportService exceptionReportService)
            : base(debuggerService, exceptionReportService)
        {
            AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) => HandleException(args.Exception);
        }
    }
}
