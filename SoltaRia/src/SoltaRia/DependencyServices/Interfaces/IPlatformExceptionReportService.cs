/*
 * Hands an exception to a platform-specific reporting mechanism.
 */
using System;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformExceptionReportService
    {
        void ReportException(Exception exception);
    }
}
