// Stand-in for the Plugin.Fingerprint package (not served here): this machine has no fingerprint or face sensor, so the app's own code entry is used.
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    public class FingerprintImplementation
    {
        #region -- Public methods --

        public Task<bool> IsAvailableAsync() => Task.FromResult(false);

        public Task<FingerprintAvailability> GetAvailabilityAsync() => Task.FromResult(FingerprintAvailability.NoSensor);

        public Task<AuthenticationType> GetAuthenticationTypeAsync() => Task.FromResult(AuthenticationType.None);

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
            => Task.FromResult(new FingerprintAuthenticationResult
            {
                Status = FingerprintAuthenticationResultStatus.NotAvailable,
                ErrorMessage = "No biometric sensor on this device."
            });

        #endregion
    }
}
