// Host stand-in for the phone's office-pass scanner (it needs the phone's Bluetooth and the pass SDK).
using System;
using System.Threading.Tasks;
using Polly.Registry;
using SoltaRia.DependencyServices.Base;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.ObraNex;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Services.Interfaces;

namespace Host.Platform
{
    /// <summary>Not supported on this machine: not enabled for anyone, no offices, and the scan never finds a pass code.</summary>
    public class PlatformObraNexService : BasePlatformObraNexService
    {
        public PlatformObraNexService(
            UserContext userContext,
            IPlatformHapticService platformHapticService,
            IExceptionHandler exceptionHandler,
            IMobileApplicationConfigService config,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IDebuggerService debuggerService)
            : base(userContext, platformHapticService, exceptionHandler, config, policyRegistries, debuggerService)
        {
        }

        protected override Task TurnOnBluetoothAsync(Action userCancelled) => Task.CompletedTask;

        protected override Task<bool> PredatorIsEnabledForAsyncAsync(string accessToken) => Task.FromResult(false);

        protected override Task PredatorLoginAsync(string accessToken) => Task.CompletedTask;

        protected override Task<ObraNexOfficeViewModel[]> PredatorGetOfficesAsync() => Task.FromResult(new ObraNexOfficeViewModel[0]);

        protected override Task<string> PredatorGetCodeAsync() => Task.FromResult<string>(null);

        protected override Task PredatorStartScanAsync() => Task.CompletedTask;

        protected override Task PredatorStopScanAsync() => Task.CompletedTask;
    }
}
