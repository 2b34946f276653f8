/*
 * Declares shared app state plus device helpers for secure storage, the browser, and connectivity.
 * Session values such as user id, environment id and flags are read and written as properties.
 * Changes in network connectivity and in the submission-check flag are pushed to subscribers
 * through events.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Essentials;

namespace LorlaNor.Services.Interface
{
    public interface IEssentialService
    {
        string Username { get; set; }
        string UserId { get; set; }
        string LastSyncTime { get; set; }
        int LoginReattempts { get; set; }
        int EnvironmentId { get; set; }
        string CurrentEnvironementName { get; set; }
        bool HasTranslation { get; set; }
        bool IsLibraryCached { get; set; }
        /// <summary>
        /// Read-only, unlike the other properties.
        /// </summary>
        string GetCurrentVersion { get; }
        bool ExplicitAuthenticationRequired { get; set; }
        bool IsSubmissionCheckRequired { get; set; }

        event EventHandler<ConnectivityChangedEventArgs> NetworkConnectivityChanged;
        /// <summary>
        /// Raised with the new bool value of the submission check flag; ChangeSubmissionCheckFlag
        /// is the matching setter-style call.
        /// </summary>
        event EventHandler<bool> OnSubmissionCheckFlagChanged;
        string GetLanguageSetting();
        /// <summary>
        /// Secure storage reads and writes are asynchronous, but the removals below are
        /// synchronous. RemoveSecureStorageData reports a bool per key.
        /// </summary>
        Task SetSecureStorage(string key, string value);
        Task<string> GetSecureStorage(string key);
        void RemoveAllSecureStorageData();
        bool RemoveSecureStorageData(string key);
        Task OpenBrowserAsync(string uri);
        bool IsOfflineMode();
        void ChangeSubmissionCheckFlag(bool flag);
    }
}
