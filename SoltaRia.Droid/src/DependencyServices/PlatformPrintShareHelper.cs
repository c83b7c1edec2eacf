/*
 * Supplies the Android file access that the shared print and share helper needs. Each path is
 * parsed as a content URI and read through the application's content resolver. GetFileInfo queries
 * that URI and reads the display name and size from the first row. It returns a pair of nulls when
 * there is no row or no name.
 */
using System.IO;
using Android.App;
using Android.Database;
using Android.Net;
using Android.Provider;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DependencyServices.Base;
using SoltaRia.Services.Interfaces;
using Polly.Registry;

namespace SoltaRia.Droid.DependencyServices
{
    public class PlatformPrintShareHelper : BasePlatformPrintShareHelper
    {
        public PlatformPrintShareHelper(
            UserContext userContext,
            IReadOnlyPolicyRegistry<string> policies,
            IExceptionHandler exceptionHandler,
            IPrintLogic printLogic,
            IIntermediateBus intermediateBus,
            INavigationService navigationService,
            IDialogService dialogService,
            ISleepService sleepService) 
            : base(userContext, policies, exceptionHandler, printLogic, intermediateBus, navigationService, dialogService, sleepService)
        {
        }

        protected override Stream OpenFileStream(string filePath)
        {
            return Application.Context.ContentResolver.OpenInputStream(Uri.Parse(filePath));
        }

        protected override (string fileName, long? fileSize) GetFileInfo(string filePath)
        {
            // The cursor is declared outside the try block so that the finally block can close it
            // on every return path and on exceptions.
            ICursor cursor = null;
            try
            {
                var uri = Uri.Parse(filePath);
                cursor = Application.Context.ContentResolver.Query(uri, null, null, null, null);
                // No first row means the provider returned nothing for this URI, so no file
                // information is reported.
                if (!cursor.MoveToFirst())
                {
                    return (default, default);
                }

                var fileName = cursor.GetString(cursor.GetColumnIndex(IOpenableColumns.DisplayName));
                var fileSize = cursor.GetLong(cursor.GetColumnIndex(IOpenableColumns.Size));
                
                // A file without a display name is reported as unknown, even if a size was read.
                if (string.IsNullOrEmpty(fileName))
                {
                    return (default, default);
                }

                return (fileName, fileSize);
            }
            finally
            {
                cursor?.Close();
            }
        }
    }
}
