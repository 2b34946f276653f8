/*
 * Wraps the cross-platform fingerprint plugin to prompt the user for biometric confirmation and to
 * report whether biometrics can be used on the device.
 */
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using LorlaNor.Services.Interface;

namespace LorlaNor.Services
{
    public class BiometricService : IBiometricService
    {
        public BiometricService()
        {
        }

        public async Task<FingerprintAuthenticationResult> AuthenticateAsync(CancellationToken cancellationToken = default)
        {
            await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            // AllowAlternativeAuthentication is false, so the prompt does not offer a device
            // passcode in place of biometrics.
            var configuration = new AuthenticationRequestConfiguration("Authenticate using biometrics?", "Touch sensor/Face Id")
            {
                CancelTitle = "Cancel",
                FallbackTitle = "",
                AllowAlternativeAuthentication = false
            };
            return await CrossFingerprint.Current.AuthenticateAsync(configuration, cancellationToken);
        }

        /// <summary>
        /// By default only biometrics count toward availability. Passing true also counts
        /// alternative methods such as the device passcode.
        /// </summary>
        public async Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
        {
            return await CrossFingerprint.Current.GetAvailabilityAsync(allowAlternativeAuthentication);
        }

        public async Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
        {
            return await CrossFingerprint.Current.IsAvailableAsync(allowAlternativeAuthentication);
        }
    }
}
