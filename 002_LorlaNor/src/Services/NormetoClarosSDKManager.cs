using ONE;
using ONE.Common.Configuration;
using ONE.Common.Library;
using ONE.Common.Logbook;
using ONE.Enterprise.Authentication;
using ONE.Enterprise.Core.CoreApi;
using ONE.Enterprise.Twin;
using ONE.Operations;
using ONE.Operations.Spreadsheet;
using ONE.Utilities;

namespace LorlaNor.Services
{
    /// <summary>
    /// The app's only way to the cloud platform: holds the SDK client of the selected environment.
    /// Registered as a singleton, so every service shares one sign-in, one library cache and one
    /// current operation.
    /// </summary>
    public class NormetoClarosSDKManager
    {
        private ClientSdk _clientSdk;

        public NormetoClarosSDKManager()
        {
            _clientSdk = new ClientSdk(EnumPlatformEnvironment.NORMETO_US_PRODUCTION);
        }

        public LogbookApi GetLogBook => _clientSdk.Logbook;

        public AuthenticationApi GetAuthenticationApi() => _clientSdk.Authentication;

        public CoreApi GetCoreApi() => _clientSdk.Core;

        public UserHelper GetUserHelper() => _clientSdk.UserHelper;

        public LibraryApi GetLibraryApi() => _clientSdk.Library;

        public Cache GetLibaryCache() => _clientSdk.LibraryCache;

        public OperationsCache GetOperationCache() => _clientSdk.OperationsCache;

        /// <summary>
        /// The operation chosen last in the operation cache, or null when none is chosen.
        /// </summary>
        public OperationCache GetCurrentOperation() => GetOperationCache().CurrentOperation;

        public SpreadsheetApi GetSpreadsheetApi() => _clientSdk.Spreadsheet;

        public ConfigurationApi GetConfigurationApi() => _clientSdk.Configuration;

        public DigitalTwinApi GetDigitalTwinApi() => _clientSdk.DigitalTwin;

        public LogbooksCache GetLogbooksCache() => _clientSdk.LogbooksCache;

        public PlatformEnvironment GetEnvironment() => _clientSdk.Environment;

        /// <summary>
        /// Ends the current session and starts a new client, with empty caches, for the environment.
        /// </summary>
        public void SetClarosEnvironment(EnumPlatformEnvironment platformEnvironment)
        {
            _clientSdk.Authentication.Logout();
            _clientSdk = new ClientSdk(platformEnvironment);
        }
    }
}
