using Plugin.Fingerprint.Abstractions;

using System.Threading;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    /// <summary>
    /// Biometric service.
    /// </summary>
    public interface IBiometricService
    {
        /// <summary>
        /// Determines if biometric authentication is configured and available on the device.
        /// </summary>
        /// <returns>FingerprintAvailability value</returns>
        /// <param name="allowAlternativeAuthentication">When having digit code authentication on ios, parameter should be false.</param>
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);

        /// <summary>
        /// Determines if biometric authentication is configured and available on the device.
        /// </summary>
        /// <returns>True or false.</returns>
        /// <param name="allowAlternativeAuthentication">When having digit code authentication on ios, parameter should be false.</param>
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        /// <summary>
        /// Authenticate or display message/request authentication when fail.
        /// </summary>
        /// <returns>FingerprintAuthenticationResult value</returns>
        Task<FingerprintAuthenticationResult> AuthenticateAsync(CancellationToken cancellationToken = default);
    }
}
