// Stand-in for Plugin.Fingerprint (the phone's biometric sensor), which no registry here serves:
// a sensor whose availability and answer to the next touch the host and tests set through
// CrossFingerprint.Availability and CrossFingerprint.NextResult (default: available, succeeds).
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint.Abstractions
{
    public enum FingerprintAvailability
    {
        Available,
        NoImplementation,
        NoApi,
        NoPermission,
        NoSensor,
        NoFingerprint,
        Unknown,
        Denied,
    }

    public enum FingerprintAuthenticationResultStatus
    {
        Unknown,
        Succeeded,
        FallbackRequested,
        Failed,
        Canceled,
        TooManyAttempts,
        UnknownError,
        NotAvailable,
        Denied,
    }

    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face,
    }

    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }

        public string Reason { get; }

        public string CancelTitle { get; set; }

        public string FallbackTitle { get; set; }

        public bool AllowAlternativeAuthentication { get; set; }
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;

        public FingerprintAuthenticationResultStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }

    public interface IFingerprint
    {
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);

        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        Task<AuthenticationType> GetAuthenticationTypeAsync();

        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig,
            CancellationToken cancellationToken = default);
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        /// <summary>What the sensor reports: Available, NoFingerprint (none enrolled), NoSensor...</summary>
        public static FingerprintAvailability Availability { get; set; } = FingerprintAvailability.Available;

        /// <summary>How every touch ends while the sensor is available (Succeeded, Failed, TooManyAttempts...).</summary>
        public static FingerprintAuthenticationResultStatus NextResult { get; set; } = FingerprintAuthenticationResultStatus.Succeeded;

        public static IFingerprint Current { get; set; } = new DeviceSensor();

        private class DeviceSensor : IFingerprint
        {
            /// <summary>
            /// Whatever allowAlternativeAuthentication is, the answer is Availability. In
            /// Plugin.Fingerprint, passing true can report Available when only a device PIN or
            /// pattern is set.
            /// </summary>
            public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
            {
                return Task.FromResult(Availability);
            }

            public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
            {
                return Task.FromResult(Availability == FingerprintAvailability.Available);
            }

            public Task<AuthenticationType> GetAuthenticationTypeAsync()
            {
                var hasSensor = Availability != FingerprintAvailability.NoSensor && Availability != FingerprintAvailability.NoApi
                    && Availability != FingerprintAvailability.NoImplementation;
                // This stub never answers Face. Plugin.Fingerprint reports Face on devices that
                // authenticate by face.
                return Task.FromResult(hasSensor ? AuthenticationType.Fingerprint : AuthenticationType.None);
            }

            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig,
                CancellationToken cancellationToken = default)
            {
                // Answers at once without showing a prompt; Plugin.Fingerprint shows the system
                // dialog and waits for the user. Order of checks: cancellation, then Denied, then
                // any other unavailable state, then NextResult. For example, NoFingerprint with
                // NextResult Succeeded gives NotAvailable.
                var status = cancellationToken.IsCancellationRequested ? FingerprintAuthenticationResultStatus.Canceled
                    : Availability == FingerprintAvailability.Denied ? FingerprintAuthenticationResultStatus.Denied
                    : Availability != FingerprintAvailability.Available ? FingerprintAuthenticationResultStatus.NotAvailable
                    : NextResult;
                return Task.FromResult(new FingerprintAuthenticationResult
                {
                    Status = status,
                    ErrorMessage = status == FingerprintAuthenticationResultStatus.Succeeded ? null : status.ToString(),
                });
            }
        }
    }
}
