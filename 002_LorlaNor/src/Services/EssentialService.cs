/*
 * Exposes device state and platform services through Xamarin.Essentials. Username, UserId and
 * LastSyncTime are kept in Preferences and survive restarts, while the other flags live only in
 * this instance's memory. Secure storage holds per-user secrets such as passwords saved at login.
 * Connectivity decides offline mode, and two events relay network changes and submission-flag
 * changes to subscribers.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using LorlaNor.Services.Interface;
using Xamarin.Essentials;

namespace LorlaNor.Services
{
    public class EssentialService : IEssentialService
    {
        /// <summary>
        /// Returns an empty string when the value has never been set.
        /// </summary>
        public string Username
        {
            get => Preferences.Get("Username", string.Empty);
            set => Preferences.Set("Username", value);
        }

        public string UserId
        {
            get => Preferences.Get("UserId", string.Empty);
            set => Preferences.Set("UserId", value);
        }

        public string LastSyncTime
        {
            get => Preferences.Get("LastSyncTime", string.Empty);
            set => Preferences.Set("LastSyncTime", value);
        }

        /// <summary>
        /// Held in memory only, so it starts at 0 for each new instance.
        /// </summary>
        public int LoginReattempts { get; set; }

        public int EnvironmentId { get; set; }

        public string CurrentEnvironementName { get; set; }

        public bool HasTranslation { get; set; }

        public bool IsLibraryCached { get; set; }

        public string GetCurrentVersion => VersionTracking.CurrentVersion;

        public bool ExplicitAuthenticationRequired { get; set; }

        public bool IsSubmissionCheckRequired { get; set; }

        public event EventHandler<ConnectivityChangedEventArgs> NetworkConnectivityChanged;

        public event EventHandler<bool> OnSubmissionCheckFlagChanged;

        public EssentialService()
        {
            // Re-raises the platform connectivity event with this service as the sender, so
            // subscribers need not attach to Connectivity themselves.
            Connectivity.ConnectivityChanged += (s, e) => NetworkConnectivityChanged?.Invoke(this, e);
        }

        public string GetLanguageSetting()
        {
            return CultureInfo.InstalledUICulture.Name;
        }

        public async Task SetSecureStorage(string key, string value)
        {
            await SecureStorage.SetAsync(key, value);
        }

        public async Task<string> GetSecureStorage(string key)
        {
            return await SecureStorage.GetAsync(key);
        }

        public void RemoveAllSecureStorageData()
        {
            SecureStorage.RemoveAll();
        }

        public bool RemoveSecureStorageData(string key)
        {
            return SecureStorage.Remove(key);
        }

        public async Task OpenBrowserAsync(string uri)
        {
            await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
        }

        /// <summary>
        /// Every state other than full internet access counts as offline, including Local and
        /// ConstrainedInternet.
        /// </summary>
        public bool IsOfflineMode()
        {
            return Connectivity.NetworkAccess != NetworkAccess.Internet;
        }

        /// <summary>
        /// The property is set before the event fires, so handlers that read
        /// IsSubmissionCheckRequired see the new value.
        /// </summary>
        public void ChangeSubmissionCheckFlag(bool flag)
        {
            IsSubmissionCheckRequired = flag;
            OnSubmissionCheckFlagChanged?.Invoke(this, flag);
        }
    }
}
