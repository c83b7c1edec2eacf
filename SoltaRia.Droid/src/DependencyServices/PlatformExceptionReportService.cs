using System;
using Firebase.Crashlytics;
using SoltaRia.DependencyServices.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Reports an exception to Firebase Crashlytics as a non-fatal error.
    /// </summary>
    public class PlatformExceptionReportService : IPlatformExceptionReportService
    {
        public void ReportException(Exception exception)
        {
            if (exception == null)
                return;

            FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(exception));
        }
    }
}
