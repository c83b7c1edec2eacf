/*
 * Routes every unhandled exception, first-chance exception and unobserved task exception in the
 * process to one handler. That handler logs the exception and passes it to the platform report
 * service. The hooks are added in the constructor, so each new instance adds another set of
 * handlers.
 */
using System;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DependencyServices.Interfaces;
using System.Runtime.ExceptionServices;

namespace SoltaRia.Services
{
    public class UnhandledExceptionsService : IPlatformUnhandledExceptionsService
    {
        private readonly IDebuggerService _debuggerService;
        private readonly IPlatformExceptionReportService _exceptionReportService;

        /// <summary>
        /// ThreadStatic gives each thread its own flag, so a guard set on one thread doesn't
        /// suppress handling on another.
        /// </summary>
        [ThreadStatic]
        private static bool _inFirstChanceHandler;

        public UnhandledExceptionsService(IDebuggerService debuggerService, IPlatformExceptionReportService exceptionReportService)
        {
            _debuggerService = debuggerService;
            _exceptionReportService = exceptionReportService;

            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                HandleException(e.ExceptionObject as Exception);
            };

            AppDomain.CurrentDomain.FirstChanceException += (s, e) =>
            {
                // FirstChanceException also fires for exceptions thrown inside HandleException
                // itself; this flag stops that from recursing into the handler again.
                if (_inFirstChanceHandler)
                    return;
                _inFirstChanceHandler = true;
                try
                {
                    HandleException(e.Exception);
                }
                finally
                {
                    _inFirstChanceHandler = false;
                }
            };

            TaskScheduler.UnobservedTaskException += (s, e) =>
            {
                // Marking the exception observed stops the runtime from escalating it further.
                e.SetObserved();
                HandleException(e.Exception);
            };
        }

        public void HandleException(Exception exception)
        {
            try
            {
                // The UnhandledException handler casts with 'as', so a thrown object that isn't an
                // Exception arrives here as null.
                if (exception == null)
                {
                    Console.WriteLine("Exception is null, logging was skipped. Please, check type cast is correct");
                    return;
                }

                if (exception is AggregateException aggregateException)
                    aggregateException.Handle((innerException) => true);


                _debuggerService?.Log(exception, nameof(HandleException));
                _exceptionReportService.ReportException(exception);
            }
            catch (Exception e)
            {
                // Errors from logging or reporting are only written to the console, so a failing
                // reporter can't throw out of the handler.
                Console.WriteLine(e);
            }
        }
    }
}
