/*
 * Implements the base service's platform hooks over the PredatorGateway object. Suspend-style
 * calls get a continuation from CoroutineHandler and are awaited through WaitForResultAsync, while
 * scan start and stop are plain calls run on the thread pool. One gateway is created lazily by the
 * first hook that touches it, using Application.Context with default network and transfer configs,
 * and every later call shares it. Results come back as Java objects and are converted here: the
 * enabled flag to a bool, the office list to view models and the code to a string.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Plugin.CurrentActivity;
using Polly.Registry;
using RU.Obmeno.Obranex.Sdk;
using RU.Obmeno.Obranex.Sdk.Network;
using RU.Obmeno.Obranex.Sdk.Transfer;
using SoltaRia.DependencyServices.Base;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.ObraNex;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Services.Interfaces;
using Application = Android.App.Application;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// The office pass over the ObraNex SDK: its suspend calls are awaited through CoroutineHandler,
    /// its scan runs while the pass is shown. The gateway is made on first use, when the app's
    /// context exists.
    /// </summary>
    public class PlatformObraNexService : BasePlatformObraNexService
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode is thread-safe, so concurrent first calls still build
        /// only one gateway.
        /// </summary>
        private readonly Lazy<PredatorGateway> _gateway = new Lazy<PredatorGateway>(
            () => new PredatorGateway(Application.Context, new NetworkConfig(), new DataTransferConfig()));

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

        protected override Task TurnOnBluetoothAsync(Action userCancelled)
        {
            var adapter = (Application.Context.GetSystemService(Context.BluetoothService) as BluetoothManager)?.Adapter;
            // No adapter, or one already on, completes the step at once, and userCancelled is not
            // invoked in either case.
            if (adapter == null || adapter.IsEnabled)
                return Task.CompletedTask;

            var activity = CrossCurrentActivity.Current.Activity;
            // Without a foreground activity the enable request can't be shown, so the step is
            // reported as cancelled.
            if (activity == null)
            {
                userCancelled?.Invoke();
                return Task.CompletedTask;
            }

            // The system asks the user; the scan waits for Bluetooth on its own.
            activity.StartActivity(new Intent(BluetoothAdapter.ActionRequestEnable));
            return Task.CompletedTask;
        }

        protected override async Task<bool> PredatorIsEnabledForUserAsync(string accessToken)
        {
            var isEnabled = await new CoroutineHandler<Java.Lang.Boolean>(
                continuation => _gateway.Value.IsEnabledForUser(accessToken, continuation)).WaitForResultAsync();
            // Unboxes the Java Boolean that the continuation resumed with.
            return isEnabled.BooleanValue();
        }

        protected override Task PredatorLoginAsync(string accessToken)
            => new CoroutineHandler(continuation => _gateway.Value.Login(accessToken, continuation)).WaitForResultAsync();

        protected override async Task<ObraNexOfficeViewModel[]> PredatorGetOfficesAsync()
        {
            var result = await new CoroutineHandler<Java.Lang.Object>(
                continuation => _gateway.Value.GetOffices(continuation)).WaitForResultAsync();
            // The handle is wrapped without taking ownership, so the Java list stays owned by
            // result; a null wrap gives an empty array.
            var offices = JavaList<PredatorGateway.PredatorGatewayOffice>.FromJniHandle(result.Handle, JniHandleOwnership.DoNotTransfer);
            return offices?
                .Select(office => new ObraNexOfficeViewModel { Name = office.Name, Address = office.Address })
                .ToArray() ?? Array.Empty<ObraNexOfficeViewModel>();
        }

        protected override async Task<string> PredatorGetCodeAsync()
        {
            var code = await new CoroutineHandler<Java.Lang.Object>(
                continuation => _gateway.Value.GetCode(continuation)).WaitForResultAsync();
            // A null result gives a null code, not an empty string.
            return code?.ToString();
        }

        /// <summary>
        /// Task.Run runs the SDK call on the thread pool, so the returned task completes when
        /// StartScan returns.
        /// </summary>
        protected override Task PredatorStartScanAsync() => Task.Run(() => _gateway.Value.StartScan());

        protected override Task PredatorStopScanAsync() => Task.Run(() => _gateway.Value.StopScan());
    }
}
