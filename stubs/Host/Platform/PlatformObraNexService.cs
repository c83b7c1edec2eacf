// Host stand-in for the phone's office-pass scanner (it needs the phone's Bluetooth and the pass SDK).
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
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
    /// <summary>
    /// No Bluetooth here: the offices in range and the pass codes their beacons give come from the setting file
    /// DATA_DIR/obranex.json, <c>{ "offices": [ { "name": "...", "address": "..." } ], "codes": [ "...", "..." ] }</c>,
    /// read anew at each poll: each poll of a scan gives the next code of the list (as the beacons renew the code),
    /// and writing other codes there renews the pass. No file: no offices and no code.
    /// </summary>
    public class PlatformObraNexService : BasePlatformObraNexService
    {
        private int _polls;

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

        public static string SettingPath => Path.Combine(HostSettings.DataDirectory, "obranex.json");

        protected override Task TurnOnBluetoothAsync(Action userCancelled) => Task.CompletedTask;

        protected override Task<bool> PredatorIsEnabledForUserAsync(string accessToken) => Task.FromResult(true);

        protected override Task PredatorLoginAsync(string accessToken) => Task.CompletedTask;

        protected override Task<ObraNexOfficeViewModel[]> PredatorGetOfficesAsync() => Task.FromResult(
            (ReadSetting()?["offices"]?.AsArray() ?? new JsonArray())
                .Select(office => new ObraNexOfficeViewModel { Name = (string)office["name"], Address = (string)office["address"] })
                .ToArray());

        protected override Task<string> PredatorGetCodeAsync()
        {
            var codes = ReadSetting()?["codes"]?.AsArray();
            return Task.FromResult(codes == null || codes.Count == 0 ? null : (string)codes[_polls++ % codes.Count]);
        }

        protected override Task PredatorStartScanAsync()
        {
            _polls = 0;
            Console.WriteLine("[host] ObraNex scan started");
            return Task.CompletedTask;
        }

        protected override Task PredatorStopScanAsync()
        {
            Console.WriteLine("[host] ObraNex scan stopped");
            return Task.CompletedTask;
        }

        private static JsonNode ReadSetting()
        {
            try
            {
                return File.Exists(SettingPath) ? JsonNode.Parse(File.ReadAllText(SettingPath)) : null;
            }
            catch (Exception exception) when (exception is IOException || exception is System.Text.Json.JsonException)
            {
                // Being rewritten at this moment: the next poll reads it again.
                return null;
            }
        }
    }
}
