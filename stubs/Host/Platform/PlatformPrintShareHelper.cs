// Host stand-in for the phone's share-to-print intake: shared files are plain file paths here.
using System.IO;
using Polly.Registry;
using SoltaRia.DependencyServices.Base;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace Host.Platform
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

        protected override Stream OpenFileStream(string filePath) => File.OpenRead(filePath);

        /// <summary>The file's name and length; both default when there is no such file.</summary>
        protected override (string fileName, long? fileSize) GetFileInfo(string filePath)
        {
            var file = new FileInfo(filePath);
            return file.Exists ? (file.Name, file.Length) : (default, default);
        }
    }
}
