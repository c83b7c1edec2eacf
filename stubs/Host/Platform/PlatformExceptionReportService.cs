// Host stand-in for the phone's crash reporting.
using System;
using System.IO;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>
    /// Reports are appended to DATA_DIR/exception-reports.log rather than printed: the shared unhandled-exceptions
    /// service reports every first-chance exception, caught ones too.
    /// </summary>
    public class PlatformExceptionReportService : IPlatformExceptionReportService
    {
        private readonly object _gate = new object();
        private readonly string _path = Path.Combine(HostSettings.DataDirectory, "exception-reports.log");

        public void ReportException(Exception exception)
        {
            lock (_gate)
                File.AppendAllText(_path, $"{DateTimeOffset.Now:O} {exception}{Environment.NewLine}");
        }
    }
}
